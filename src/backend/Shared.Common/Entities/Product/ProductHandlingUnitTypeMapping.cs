using System.ComponentModel.DataAnnotations.Schema;

namespace Shared.Common.Entities;

/// <summary>
/// Represents a mapping between a product and a handling unit type, specifying the required quantity.
/// </summary>
public class ProductHandlingUnitTypeMapping : BaseDbEntity
{
    /// <summary>
    /// Gets or sets the unique identifier for the product.
    /// </summary>
    public Guid? ProductId { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier for the handling unit type.
    /// </summary>
    public Guid? HandlingUnitTypeId { get; set; }

    /// <summary>
    /// Gets or sets the quantity required.
    /// </summary>
    public decimal Quantity { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier for the unit of measure.
    /// For example, if you need 5kg of a specific liquid, you'd select that product, set Quantity = 5, and UOMId = kg's ID.
    /// </summary>
    public Guid? UOMId { get; set; }

    /// <summary>
    /// Navigation property to the product.
    /// </summary>
    public Product Product { get; set; }

    /// <summary>
    /// Navigation property to the handling unit type.
    /// </summary>
    public HandlingUnitType HandlingUnitType { get; set; }

    /// <summary>
    /// Navigation property to the unit of measure.
    /// </summary>
    public UOM UOM { get; set; }
}
