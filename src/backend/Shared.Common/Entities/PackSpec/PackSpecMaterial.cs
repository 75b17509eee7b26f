/*
 * Describes one material entry of a pack spec level: a main product with quantity and unit, plus
 * an optional separator product with its own unit.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Shared.Common.Enums;

namespace Shared.Common.Entities;

public class PackSpecMaterial : BaseDbEntity
{
    public Guid? PackSpecLevelId { get; set; }
    
    public PackSpecMaterialType PackSpecMaterialType { get; set; }

    public Guid? ProductId { get; set; }
    
    public decimal Quantity { get; set; }
    
    public decimal QuantityPerLayer { get; set; }

    public Guid? UOMId { get; set; }
    
    // Separator material
    public Guid? SeparatorProductId { get; set; }
    
    /// <summary>
    /// The separator amount is kept only per layer, while the main product has both a total and a
    /// per-layer quantity.
    /// </summary>
    public decimal SeparatorQuantityPerLayer { get; set; }
    
    public Guid? SeparatorUOMId { get; set; }

    // Navigation properties
    public Product Product { get; set; }
    
    public UOM UOM { get; set; }
    
    public Product SeparatorProduct { get; set; }
    
    public UOM SeparatorUOM { get; set; }
}
