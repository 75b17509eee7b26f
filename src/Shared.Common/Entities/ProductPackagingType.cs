/*
 * Names a kind of packaging with a quantity and lists the packagings of that kind. The list starts
 * empty, not null.
 */
namespace Shared.Common.Entities;

public class ProductPackagingType : BaseDbEntity
{
    #region Properties

    public string? Name { get; set; }

    public decimal Quantity { get; set; }

    #endregion Properties

    #region Navigation properties

    public List<ProductPackaging> ProductPackagings { get; set; } = [];

    #endregion Navigation properties
}
