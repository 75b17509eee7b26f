/*
 * Gives a product an extra unit with a decimal conversion factor and flags for sales and purchase
 * use.
 */
namespace Shared.Common.Entities;

public class ProductUom : BaseDbEntity
{
    #region Properties

    public Guid? ProductId { get; set; }

    public Guid? UOMId { get; set; }

    /// <summary>
    /// Defaults to 0 when not set, and nothing here checks the value.
    /// </summary>
    public decimal ToBaseFactor { get; set; }

    public bool UseInSales { get; set; }

    public bool UseInPurchase { get; set; }

    #endregion Properties

    #region Navigation properties

    public Product Product { get; set; } = null!;

    public UOM UOM { get; set; } = null!;

    #endregion Navigation properties
}
