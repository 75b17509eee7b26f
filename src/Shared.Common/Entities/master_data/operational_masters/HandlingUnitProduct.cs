using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;


namespace Shared.Common.Entities;

/// <summary>
/// A physical handling unit's measurement of a particular product.
/// </summary>
public class HandlingUnitProduct : BaseDbEntity
{
    [ForeignKey("HandlingUnit")]
    public Guid? HandlingUnitId { get; set; }

    [ForeignKey("Product")]
    public Guid? ProductId { get; set; }

    /// <summary>
    /// The quantity of the product contained in the HU.
    /// </summary>
    [Required]
    public decimal Quantity { get; set; } = 0;

    /// <summary>
    /// The unit of measure of the quantity.
    /// </summary>
    [ForeignKey("UOM")]
    public Guid? UOMId { get; set; }

    public decimal UOMFactor { get; set; } = 1;

    public decimal BaseQuantity { get; set; } = 0;

    public HandlingUnit? HandlingUnit { get; set; }

    public Product? Product { get; set; }

    public UOM? UOM { get; set; }
}
