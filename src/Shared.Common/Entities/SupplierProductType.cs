/*
 * Links a supplier to one product type it deals in, through two nullable keys and their
 * non-nullable navigation properties.
 */
namespace Shared.Common.Entities;

public class SupplierProductType : BaseDbEntity
{
    #region Properties

    public Guid? SupplierId { get; set; }

    public Guid? ProductTypeId { get; set; }

    #endregion Properties

    #region Navigation properties

    public Supplier Supplier { get; set; } = null!;

    public ProductType ProductType { get; set; } = null!;

    #endregion Navigation properties
}
