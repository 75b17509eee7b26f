namespace Shared.Common.Filters;

/// <summary>
/// Filter definition for querying production batches.
/// </summary>
public class ProductionBatchFilter : BaseEntityFilter
{
    /// <summary>
    /// Filters production batches by their collection IDs.
    /// </summary>
    public List<Guid>? Ids { get; set; }

    /// <summary>
    /// Filters by multiple packing center locations.
    /// </summary>
    public List<Guid>? PackingCenterLocationIds { get; set; }

    /// <summary>
    /// Filters by multiple production systems.
    /// </summary>
    public List<Guid>? EggProductionSystemIds { get; set; }

    /// <summary>
    /// Filters by exact production date.
    /// </summary>
    public DateTime? ProductionDate { get; set; }

    /// <summary>
    /// Filters by exact Trade Code.
    /// </summary>
    public string? TradeLotCode { get; set; }
}
