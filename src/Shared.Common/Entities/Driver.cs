/*
 * Holds a driver's code, name and active flag, with optional links to an employee and a vehicle
 * through nullable ids and matching navigation properties.
 */
namespace Shared.Common.Entities;

public class Driver : BaseDbEntity
{
    private string? _code;
    private string? _name;
    /// <summary>
    /// Defaults to false, so a newly built driver is inactive until the flag is set.
    /// </summary>
    private bool _active;
    private Guid? _employeeId;
    private Guid? _vehicleId;

    private Employee? _employee;
    private Vehicle? _vehicle;

    public string? Code { get => _code; set => _code = value; }
    public string? Name { get => _name; set => _name = value; }
    public bool Active { get => _active; set => _active = value; }
    public Guid? EmployeeId { get => _employeeId; set => _employeeId = value; }
    public Guid? VehicleId { get => _vehicleId; set => _vehicleId = value; }
    public Employee? Employee { get => _employee; set => _employee = value; }
    public Vehicle? Vehicle { get => _vehicle; set => _vehicle = value; }
}
