namespace Shared.Interfaces;

/// <summary>
/// Service interface for managing ProductType entities.
/// </summary>
public interface IProductTypeService
{
    /// <summary>
    /// Gets all ProductType entries.
    /// </summary>
    Task<List<ProductType>> GetAllAsync();
}
