/*
 * Records an amount of packaging material tied to a document, product and lot. It stores the
 * quantity with its unit details, a base quantity, origin and destination ends, a movement type
 * and the pack spec material and level it comes from.
 */
using Data.Entities.Enums;
using Shared.Common.Interfaces;

namespace Shared.Common.Entities;

public class PackagingMaterialAllocation
  : BaseDbEntity,
    IAllocationEntity
{
  #region Entity Properties

  public Guid? DocumentId { get; set; }

  public Guid? ProductId { get; set; }

  public decimal Quantity { get; set; }

  public Guid? UOMId { get; set; }

  /// <summary>
  /// The unit name, abbreviation and factor are stored as plain columns next to UOMId, so the row
  /// keeps its unit details even without the UOM navigation.
  /// </summary>
  public string UOMName { get; set; }

  public string UOMAbbreviation { get; set; }

  public decimal UOMFactor { get; set; }

  public decimal BaseQuantity { get; set; }

  /// <summary>
  /// Origin and destination pairs give the two ends of the movement, for locations here and
  /// handling units below. Each end is optional.
  /// </summary>
  public Guid? OriginLocationId { get; set; }

  public Guid? DestinationLocationId { get; set; }

  public Guid? LotId { get; set; }

  public Guid? OriginHandlingUnitId { get; set; }

  public Guid? DestinationHandlingUnitId { get; set; }

  public StockMovementType? StockMovementType { get; set; }

  public Guid? PackSpecId { get; set; }

  public Guid? PackSpecMaterialId { get; set; }

  public int? LevelNumber { get; set; }

  #endregion

  #region Navigation Properties

  public Document Document { get; set; }

  public Product Product { get; set; }

  public UOM UOM { get; set; }

  public Location OriginLocation { get; set; }

  public Location DestinationLocation { get; set; }

  public Lot Lot { get; set; }

  public HandlingUnit OriginHandlingUnit { get; set; }

  public HandlingUnit DestinationHandlingUnit { get; set; }

  public PackSpec PackSpec { get; set; }

  public PackSpecMaterial PackSpecMaterial { get; set; }

  #endregion Navigation Properties
}
