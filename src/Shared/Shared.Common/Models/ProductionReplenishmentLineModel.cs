/*
 * Links one stock level to the replenishment model that owns it.
 */
namespace Shared.Common.Models;

public class ProductionReplenishmentLineModel
{
    public ProductionReplenishmentModel Parent { get; set; } = null!;
    public StockLevel StockLevel { get; set; } = null!;
}
