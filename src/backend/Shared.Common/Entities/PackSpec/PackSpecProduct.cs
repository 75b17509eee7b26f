/*
 * Links a product to a pack spec with an optional name, a quantity and a total quantity, each with
 * its own unit of measure.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Shared.Common.Entities;

public class PackSpecProduct : BaseDbEntity
{
    public string? Name { get; set; }
    
    public Guid? PackSpecId { get; set; }
    
    public Guid? ProductId { get; set; }
    
    public decimal Quantity { get; set; }
    
    public decimal TotalQuantity { get; set; }
    
    public Guid? QuantityUOMId { get; set; }
    
    /// <summary>
    /// This is separate from QuantityUOMId, so the two quantities can use different units.
    /// </summary>
    public Guid? TotalQuantityUOMId { get; set; }

    // Navigation properties
    public PackSpec PackSpec { get; set; }
    
    public Product Product { get; set; }
    
    public UOM QuantityUOM { get; set; }
    public UOM TotalQuantityUOM { get; set; }
}
