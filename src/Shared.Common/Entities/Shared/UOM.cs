/*
 * Defines a unit of measure with a type, optional category, optional base unit and a Factor.
 */
using System;
using Data.Entities.Enums;

namespace Shared.Common.Entities;

public class UOM : BaseDbEntity
{
    /// <summary>
    /// Fixed Guid, parsed once when the class is first used.
    /// </summary>
    public static readonly Guid BaseUnitId = Guid.Parse("3b34d93a-eacf-413f-813a-ea305a9e923b");
    public UomType UomType { get; set; }
    public string Name { get; set; }
    public string Abbreviation { get; set; }
    public Guid? CategoryId { get; set; }
    public Guid? BaseUomId { get; set; }
    public decimal Factor { get; set; }
    public bool IsReferenceUnit { get; set; }
    public bool Active { get; set; }
    public bool IsSystemBaseUnit { get; set; }

    /// <summary>
    /// Refers back to UOM, so a unit can name another unit as its base through BaseUomId.
    /// </summary>
    public UOM BaseUom { get; set; }
    public UOMCategory Category { get; set; }
}
