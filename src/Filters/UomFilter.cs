using Data.Entities.Enums;

namespace Shared.Common.Filters;

/// <summary>
/// Filter definition for querying units of measure.
/// </summary>
public class UomFilter : IEntityFilter
{
    /// <summary>
    /// Indicates whether the unit should be active.
    /// </summary>
    public bool? Active { get; set; }

    /// <summary>
    /// Filters by unit type
    /// </summary>
    public UomType? UomType { get; set; } // Filter by unit type

    /// <summary>
    /// Filters units of measure ignoring specific id's
    /// </summary>
    public List<Guid>? ExcludedIds { get; set; }
}
