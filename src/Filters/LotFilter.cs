namespace Shared.Common.Filters;

/// <summary>
/// Filter definition for querying lots.
/// </summary>
public class LotFilter : BaseEntityFilter
{
    public Guid? LotTypeId { get; set; }  // Filter by lot type

    public Guid? ProductId { get; set; }  // Filter by product

    public Guid? SeriesId { get; set; }  // Filter by series

    /// <summary>
    /// Filters lots by their packing center location Id.
    /// </summary>
    public Guid? PackingCenterLocationId { get; set; }

    // Properties for new schema

    public DateTime? ProductionDate { get; set; }

    public string? EggProducerCode { get; set; }  // Filter by egg producer code


    // Code Helpers

    /// <summary>
    /// Code of the lot
    /// </summary>
    public string? Code { get; set; }
    
    /// <summary>
    /// Filters lots by code, allowing wildcard search (*) and optional prefix/suffix splitting.
    /// </summary>
    public string? CodeSearch { get; set; }

    /// <summary>
    /// Exact sequence number of the lot
    /// </summary>
    public long? SequenceNumber { get; set; }

    // Trade Code Lot

    /// <summary>
    /// Identifier of the trade lot
    /// </summary>
    public Guid? TradeLotId { get; set; }

    /// <summary>
    /// Code of the trade lot
    /// </summary>
    public string? TradeLotCode { get; set; }
    
    /// <summary>
    /// Filters trade lots by code, allowing wildcard search (*) and optional prefix/suffix splitting.
    /// </summary>
    public string? TradeLotCodeSearch { get; set; }
}
