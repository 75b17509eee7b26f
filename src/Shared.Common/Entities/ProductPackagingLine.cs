/*
 * Stores one line of a product packaging, naming a product, quantity and unit. LineNumber is a
 * plain int, and nothing here keeps it unique or gapless within a packaging.
 */
namespace Shared.Common.Entities;

public class ProductPackagingLine : BaseDbEntity
{
    #region Properties

    public Guid? ProductPackagingId { get; set; }

    public int LineNumber { get; set; }

    public Guid? ProductId { get; set; }

    public decimal Quantity { get; set; }

    public Guid? UOMId { get; set; }

    #endregion Properties

    #region Navigation properties

    public ProductPackaging ProductPackaging { get; set; } = null!;

    public Product Product { get; set; } = null!;

    public UOM UOM { get; set; } = null!;

    #endregion Navigation properties
}
