using System.ComponentModel.DataAnnotations.Schema;
using Shared.Common.Enums;

namespace Shared.Common.Entities;

public class Lot
  : BaseDbEntity
{
  #region Entity Properties

  public string Code { get; set; }

  public Guid? LotTypeId { get; set; }

  public Guid? SeriesId { get; set; }

  public Guid? ParentId { get; set; }

  public Guid? ProductionBatchId { get; set; }

  public Guid? ProductId { get; set; }

  public Guid? SupplierId { get; set; }

  public Guid? EggProductionSystemId { get; set; }

  public Guid? TradeLotId { get; set; }

  public Guid? PackingCenterLocationId { get; set; }

  public long? SequenceNumber { get; set; }

  public string EggProducerCode { get; set; }
  
  public DateTime? LayDate { get; set; }
  
  public DateTime? ProductionDate { get; set; }
  
  public DateTime? BestBeforeDate { get; set; }

  public string SupplierLotCode { get; set; }

  #endregion

  public PropertyRequirement EggProductionSystemRequirement { get; set; }

  public PropertyRequirement EggProducerCodeRequirement { get; set; }

  public PropertyRequirement LayDateRequirement { get; set; }

  public PropertyRequirement ProductionDateRequirement { get; set; }

  public PropertyRequirement BestBeforeDateRequirement { get; set; }

  public EggProductionSystem EggProductionSystem { get; set; }

  public Location PackingCenterLocation { get; set; }

  public LotType LotType { get; set; }

  public ProductionBatch ProductionBatch { get; set; }

  public Product Product { get; set; }

  public Supplier Supplier { get; set; }

  public Series Series { get; set; }

  public TradeLot TradeLot { get; set; }

  #region Computed Properties

  /// <summary>
  /// Returns true when the EggProductionSystem property is required (except for System).
  /// </summary>
  [NotMapped]
  public bool HasEggProductionSystem
    => EggProductionSystemRequirement is
    {
      IsRequired: true,
      IsSystem: false
    };

  /// <summary>
  /// Returns true when the EggProducerCode property is required (except for System).
  /// </summary>
  [NotMapped]
  public bool HasEggProducerCode
    => EggProducerCodeRequirement is
    {
      IsRequired: true,
      IsSystem: false
    };

  /// <summary>
  /// Returns true when the LayDate property is required (except for System).
  /// </summary>
  [NotMapped]
  public bool HasLayDate
    => LayDateRequirement is
    {
      IsRequired: true,
      IsSystem: false
    };

  /// <summary>
  /// Returns true when the ProductionDate property is required (except for System).
  /// </summary>
  [NotMapped]
  public bool HasProductionDate
    => ProductionDateRequirement is
    {
      IsRequired: true,
      IsSystem: false
    };

  /// <summary>
  /// Returns true when the BestBeforeDate property is required (except for System).
  /// </summary>
  [NotMapped]
  public bool HasBestBeforeDate
    => BestBeforeDateRequirement is
    {
      IsRequired: true,
      IsSystem: false
    };

  #endregion Computed Properties
}
