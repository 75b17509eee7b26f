namespace Shared.Common.Filters;

/// <summary>
/// Filter definition for querying suppliers.
/// </summary>
public class SupplierFilter : BaseEntityFilter
{
    /// <summary>
    /// Filters suppliers with the specified activity status.
    /// </summary>
    public bool? Active { get; set; }

    /// <summary>
    /// Filters suppliers that supply eggs.
    /// </summary>
    public bool? SuppliesEggs { get; set; }

    /// <summary>
    /// Filters suppliers that supply product types.
    /// </summary>
    public List<Guid>? ProductTypeIds { get; set; }

    /// <summary>
    /// Filters suppliers that own laying houses.
    /// </summary>
    public bool? HasLayingHouses { get; set; }
}
