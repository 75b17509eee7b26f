namespace Shared.Common.Entities;

/// <summary>
/// Represents an Activity Status entity with its identifier, code, and description.
/// </summary>
public class ActivityStatus : BaseDbEntity
{
    /// <summary>
    /// Gets or sets the code of the activity status (e.g., "AC" for Active).
    /// </summary>
    public string? Code { get; set; }  // e.g., "AC", "IN"

    /// <summary>
    /// Gets or sets the description of the activity status.
    /// </summary>
    public string? Description { get; set; }


    public static string ActiveCode = "AC";

    public static string InactiveCode = "IN";

    public static Guid ActiveId = new Guid("527360AF-01AC-4FD5-AA07-28D3DBA582A1");

    public static Guid InactiveId = new Guid("F0A67063-E2C2-4E79-8856-A76013C39CE4");
}
