/*
 * Lists the egg defect kinds, dirty and cracked, as pairs of code and Guid constants beside the
 * stored code and name of a defect row.
 */
namespace Shared.Common.Entities;

public class EggDefect : BaseDbEntity
{
    public const string DirtyCode = "dirty";
    public const string CrackedCode = "cracked";

    public static readonly Guid DirtyId = Guid.Parse("3C8B9D2A-7F1E-4D5A-9E6F-A2B4C8D1E3F0");
    public static readonly Guid CrackedId = Guid.Parse("3C8B9D2A-7F1E-4D5A-9E6F-A2B4C8D1E3F1");

    private string? _code;
    private string? _name;

    public string? Code { get => _code; set => _code = value; }
    public string? Name { get => _name; set => _name = value; }
}
