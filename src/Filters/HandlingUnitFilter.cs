namespace Shared.Common.Filters;

/// <summary>
/// Filter definition for querying handling units.
/// </summary>
public class HandlingUnitFilter : BaseEntityFilter
{
    /// <summary>
    /// Filters handling units by their series identifier.
    /// </summary>
    public Guid? SeriesId { get; set; }

    /// <summary>
    /// Filters handling units matching the specified identifier or identifier fragment.
    /// </summary>
    public string? HandlingUnitIdentifier { get; set; }

    /// <summary>
    /// Filters handling units whose label code matches the search term.
    /// </summary>
    public string? LabelCodeSearch { get; set; }
}
