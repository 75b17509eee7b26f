/*
 * Links a product to a supplier with that supplier's own reference and barcode. The foreign keys
 * are nullable while the navigation properties are declared non-nullable.
 */
namespace Shared.Common.Entities;

public class ProductSupplier : BaseDbEntity
{
    #region Properties

    public Guid? ProductId { get; set; }

    public Guid? SupplierId { get; set; }

    public string? SupplierReference { get; set; }

    public string? GTIN { get; set; }

    #endregion Properties

    #region Navigation properties

    public Product Product { get; set; } = null!;

    public Supplier Supplier { get; set; } = null!;

    #endregion Navigation properties
}
