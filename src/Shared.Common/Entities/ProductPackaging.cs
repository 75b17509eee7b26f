/*
 * Holds one packaging of a product, with its own quantity, unit, optional type, barcode and a list
 * of component lines.
 */
namespace Shared.Common.Entities;

public class ProductPackaging : BaseDbEntity
{
    #region Properties

    public Guid? ProductId { get; set; }

    public Guid? UOMId { get; set; }

    public Guid? ProductPackagingTypeId { get; set; }

    public string? Name { get; set; }

    public decimal Quantity { get; set; }

    public string? GTIN { get; set; }

    public string? AltReference { get; set; }

    #endregion Properties

    #region Navigation properties

    /// <summary>
    /// Declared non-nullable but set to null!, so it stays null until loaded or assigned.
    /// </summary>
    public Product Product { get; set; } = null!;

    public UOM UOM { get; set; } = null!;

    public ProductPackagingType ProductPackagingType { get; set; } = null!;

    public List<ProductPackagingLine> ProductPackagingLines { get; set; } = [];

    #endregion Navigation properties
}
