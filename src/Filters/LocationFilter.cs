namespace Shared.Common.Filters;

/// <summary>
/// Filter definition for querying locations.
/// </summary>
public class LocationFilter : BaseEntityFilter
{
    /// <summary>
    /// Filters locations by collection Ids.
    /// </summary>
    public List<Guid>? Ids { get; set; }

    /// <summary>
    /// Filters locations by parent identifier.
    /// </summary>
    public Guid? ParentId { get; set; }

    /// <summary>
    /// Filters locations by location type identifier.
    /// </summary>
    public Guid? TypeId { get; set; }

    /// <summary>
    /// Filters locations that can produce eggs.
    /// </summary>
    public bool? ProducesEggs { get; set; }

    /// <summary>
    /// Filters locations that currently hold stock.
    /// </summary>
    public bool? HasStock { get; set; }

    /// <summary>
    /// Filters locations that can receive eggs.
    /// </summary>
    public bool? CanReceiveEggs { get; set; }

    /// <summary>
    /// Filters locations that can store finished products.
    /// </summary>
    public bool? CanStoreFinishedProducts { get; set; }

    /// <summary>
    /// Filters locations that can supply production components.
    /// </summary>
    public bool? CanSupplyProductionComponents { get; set; }

    /// <summary>
    /// Filters locations that represent a root node in the hierarchy.
    /// </summary>
    public bool? IsRoot { get; set; }

    /// <summary>
    /// Filters locations only active
    /// </summary>
    public bool? Active { get; set; }

    /// <summary>
    /// Filters locations that are virtual (geographic grouping).
    /// </summary>
    public bool? IsVirtual { get; set; }

    /// <summary>
    /// Filters locations that are excluded (Set of Ids to ignore in the result).
    /// </summary>
    public List<Guid>? ExcludedIds { get; set; }
}
