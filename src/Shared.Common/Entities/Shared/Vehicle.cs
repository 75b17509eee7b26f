/*
 * Vehicle entity; RegistrationDate and ModelYear can be null, and the seat and door counts are
 * zero when unset.
 */
using System;

namespace Shared.Common.Entities;

public class Vehicle : BaseDbEntity
{
    public string LicensePlate { get; set; }
    public string Model { get; set; }
    public DateTime? RegistrationDate { get; set; }
    public DateTime? ModelYear { get; set; }
    public string Color { get; set; }
    public int NumberOfSeats { get; set; }
    public int NumberOfDoors { get; set; }
    public bool Active { get; set; }
}
