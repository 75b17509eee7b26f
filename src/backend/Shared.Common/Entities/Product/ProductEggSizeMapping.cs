using System.ComponentModel.DataAnnotations.Schema;

namespace Shared.Common.Entities;

/// <summary>
/// Represents a mapping between a product and an egg size.
/// </summary>
public class ProductEggSizeMapping : BaseDbEntity
{
    /// <summary>
    /// Gets or sets the unique identifier for the product.
    /// </summary>
    public Guid? ProductId { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier for the egg size.
    /// </summary>
    public Guid? EggSizeId { get; set; }
    
    /// <summary>
    /// Navigation property to the egg size.
    /// </summary>
    public EggSize EggSize { get; set; }
}
