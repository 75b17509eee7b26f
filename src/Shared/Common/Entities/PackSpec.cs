/*
 * Describes a packing specification by code and name, with an optional handling unit type, an
 * active flag and linked operation types, products, levels and warehouses.
 */
using Shared.Common.Enums;

namespace Shared.Common.Entities;

public class PackSpec
  : BaseDbEntity
{
  #region Entity Properties

  public string Code { get; set; }

  public string Name { get; set; }

  public Guid? HandlingUnitTypeId { get; set; }

  public bool Active { get; set; }

  #endregion

  #region Navigation Properties

  public HandlingUnitType HandlingUnitType { get; set; }
  
  /// <summary>
  /// These lists have no initializer, so each one is null until assigned.
  /// </summary>
  public List<PackSpecOperationType> PackSpecOperationTypes { get; set; }
  
  public List<PackSpecProduct> PackSpecProducts { get; set; }

  public List<PackSpecLevel> PackSpecLevels { get; set; }

  public List<PackSpecWarehouse> PackSpecWarehouses { get; set; }

  #endregion Navigation Properties
}
