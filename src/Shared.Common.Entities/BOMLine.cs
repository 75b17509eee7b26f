/*
 * Records one bill-of-materials line: its line number, a product with a decimal quantity, and a
 * unit of measure.
 */
namespace Shared.Common.Entities;

using Shared.Common.Entities;

public class BOMLine : BaseDbEntity
{
    public Guid? BOMId { get; set; }
    public int LineNumber { get; set; }
    public Guid? ProductId { get; set; }
    public decimal ProductQuantity { get; set; }
    public Guid? UOMId { get; set; }
    public Product? Product { get; set; }
    public UOM? UOM { get; set; }
}
