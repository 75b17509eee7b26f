using Shared.Common.Models;

namespace Shared.Interfaces;

/// <summary>
/// Service interface for querying inventory.
/// </summary>
public interface IInventoryService
{
    /// <summary>
    /// Gets the stock levels matching the filter.
    /// </summary>
    Task<List<StockLevel>> GetStockLevelsAsync(InventoryFilter filter);
}
