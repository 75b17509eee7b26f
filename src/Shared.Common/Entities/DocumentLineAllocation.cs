/*
 * Records one allocated quantity on a document line. It ties a product, packaging, unit of
 * measure, lot and optional output lot to origin and destination locations and handling units.
 * Each nullable Guid key sits beside a navigation property of the matching type, so either side
 * can be filled when loading or saving.
 */
namespace Shared.Common.Entities;

using Interfaces;
using Enums;

public class DocumentLineAllocation : BaseDbEntity, IAllocationEntityWithOutputLot
{
    public Guid? DocumentId { get; set; }
    public Guid? DocumentLineId { get; set; }
    public Guid? ProductionBatchId { get; set; }
    public Guid? ProductId { get; set; }
    public Guid? ProductPackagingId { get; set; }
    public decimal Quantity { get; set; }
    public Guid? UOMId { get; set; }
    public string? UOMName { get; set; }
    public string? UOMAbbreviation { get; set; }
    /// <summary>
    /// Quantity is in the chosen unit. UOMFactor and BaseQuantity are stored as given, and nothing
    /// here derives one of the three from the others.
    /// </summary>
    public decimal UOMFactor { get; set; }
    public decimal BaseQuantity { get; set; }
    public Guid? OriginLocationId { get; set; }
    public Guid? DestinationLocationId { get; set; }
    public Guid? LotId { get; set; }
    public Guid? OriginHandlingUnitId { get; set; }
    public Guid? DestinationHandlingUnitId { get; set; }
    public Guid? OutputLotId { get; set; }
    public Guid? EggSizeId { get; set; }

    public Product? Product { get; set; }
    public ProductPackaging? ProductPackaging { get; set; }
    public UOM? UOM { get; set; }
    public Document? Document { get; set; }
    public DocumentLine? DocumentLine { get; set; }
    public ProductionBatch? ProductionBatch { get; set; }
    public Location? OriginLocation { get; set; }
    public Location? DestinationLocation { get; set; }
    public Lot? Lot { get; set; }
    public HandlingUnit? OriginHandlingUnit { get; set; }
    public HandlingUnit? DestinationHandlingUnit { get; set; }
    public Lot? OutputLot { get; set; }
    public EggSize? EggSize { get; set; }
}
