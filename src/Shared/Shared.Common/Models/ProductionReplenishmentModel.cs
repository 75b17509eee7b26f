/*
 * Compares one product's needed quantity against available stock, with one line per stock level.
 */
using Shared.Common.Entities;

namespace Shared.Common.Models;

public class ProductionReplenishmentModel
{
    public bool IsRequired { get; set; }
    public Product Product { get; set; } = null!;
    public decimal Quantity { get; set; }
    public decimal Stock { get; set; }
    public List<ProductionReplenishmentLineModel> Lines { get; } = new();

    /// <summary>
    /// Equality counts as enough: Stock 40 and Quantity 40 give true, while 39 against 40 gives
    /// false.
    /// </summary>
    public bool Suffice => Stock >= Quantity;
}
