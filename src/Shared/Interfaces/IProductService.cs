namespace Shared.Interfaces;

using Shared.Common;
using Shared.Common.Entities;
using Shared.Common.Filters;
using Shared.Common.ValueObjects;

/// <summary>
/// Service interface for managing Product entities.
/// </summary>
public interface IProductService
{
  /// <summary>
  /// Finds a Product by its ID.
  /// </summary>
  /// <param name="id">The product's unique identifier.</param>
  /// <returns>The product or null if not found.</returns>
  Task<Product?> FindByIdAsync(Guid id, string[]? includes = null);

  /// <summary>
  /// Gets Product entities that have been added or updated at or after the specified date-time.
  /// Useful for incremental sync — fetching only what changed since the last sync.
  /// </summary>
  /// <param name="dateTime">The cutoff date-time (inclusive).</param>
  /// <param name="includes">Optional navigation properties to include.</param>
  /// <param name="includeDeleted">If <c>true</c>, also returns soft-deleted entities.</param>
  /// <returns>The matching product entities.</returns>
  Task<List<Product>> GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false);

  /// <summary>
  /// Finds a Product by its reference code.
  /// </summary>
  Task<Product?> FindByReferenceAsync(string reference, string[]? includes = null);

  /// <summary>
  /// Finds a Product by its barcode.
  /// </summary>
  Task<Product?> FindByBarcodeAsync(string barcode, string[]? includes = null);

  /// <summary>
  /// Finds a product by supplier ID and supplier reference.
  /// </summary>
  /// <param name="supplierId">The supplier's customer ID.</param>
  /// <param name="reference">The supplier's product reference code.</param>
  /// <returns>The matching product or null if not found.</returns>
  Task<Product?> FindBySupplierReferenceAsync(Guid supplierId, string reference, string[]? includes = null);

  /// <summary>
  /// Finds a product by supplier ID and supplier GTIN.
  /// </summary>
  /// <param name="supplierId">The supplier's customer ID.</param>
  /// <param name="gtin">The supplier's product GTIN code.</param>
  /// <returns>The matching product or null if not found.</returns>
  Task<Product?> FindBySupplierGTINAsync(Guid supplierId, string gtin, string[]? includes = null);

  /// <summary>
  /// Finds a Product by its packaging GTIN.
  /// </summary>
  Task<Product?> FindByPackagingGTINAsync(string gtin, string[]? includes = null);

  /// <summary>
  /// Gets all products of a specific type.
  /// </summary>
  Task<List<Product>> GetOfTypeAsync(Guid productTypeId, string[]? includes = null);

  /// <summary>
  /// Gets all active raw egg products for the given egg production system.
  /// </summary>
  async Task<List<Product>> GetAllForEggProductionSystemIdAsync(Guid eggProductionSystemId, string[]? includes = null)
  {
    // This default interface member is built only on GetAllAsync, so every implementation inherits
    // it without extra code. The filter limits results to active status and the raw egg product
    // type, with the given production system as the single ID in its list.
    var products = await this.GetAllAsync(
      new ProductFilter
      {
        ActivityStatusId = ActivityStatus.ActiveId,
        EggProductionSystemIds = [eggProductionSystemId],
        ProductTypeIds = [ProductType.RawEggId]
      },
      includes);

    // The list comes back exactly as GetAllAsync returned it, with no extra filtering or ordering
    // applied here.
    return products;
  }

  /// <summary>
  /// Returns one active raw egg product for the production system that also matches the given egg
  /// defect, or null when no product qualifies.
  /// </summary>
  async Task<Product?> GetFirstForEggProductionSystemIdAsync(Guid eggProductionSystemId, Guid eggDefectId, string[]? includes = null)
  {
    // This filter repeats the one in GetAllForEggProductionSystemIdAsync and adds the egg defect;
    // change both together if the raw egg criteria change.
    var products = await this.GetAllAsync(
      new ProductFilter
      {
        ActivityStatusId = ActivityStatus.ActiveId,
        EggProductionSystemIds = [eggProductionSystemId],
        EggDefectId = eggDefectId,
        ProductTypeIds = [ProductType.RawEggId]
      },
      includes);

    // No ordering is requested, so which product comes first depends on the order GetAllAsync
    // yields; with several matches, callers should not rely on getting a particular one.
    return products.FirstOrDefault();
  }
  /// <summary>
  /// Gets all products with optional filtering.
  /// </summary>
  Task<List<Product>> GetAllAsync(ProductFilter? filter = null, string[]? includes = null);

  /// <summary>
  /// Gets paginated products with optional filtering.
  /// </summary>
  Task<PaginatedResult<Product>> GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, ProductFilter? filter = null, string[]? includes = null);

  /// <summary>
  /// Gets the first product matching the filter, optionally ordered by the specified criteria.
  /// </summary>
  Task<Product?> GetFirstAsync(List<OrderCriterion<Product>>? orderCriteria = null, string[]? includes = null);

  /// <summary>
  /// Gets the last product matching the filter, optionally ordered by the specified criteria.
  /// </summary>
  Task<Product?> GetLastAsync(List<OrderCriterion<Product>>? orderCriteria = null, string[]? includes = null);

  /// <summary>
  /// Gets the product immediately following the product with the specified ID, based on the given ordering.
  /// Returns null if the current product is the last in the ordered sequence.
  /// </summary>
  Task<Product?> GetNextAsync(Guid currentId, List<OrderCriterion<Product>>? orderCriteria = null, string[]? includes = null);

  /// <summary>
  /// Gets the product immediately preceding the product with the specified ID, based on the given ordering.
  /// Returns null if the current product is the first in the ordered sequence.
  /// </summary>
  Task<Product?> GetPreviousAsync(Guid currentId, List<OrderCriterion<Product>>? orderCriteria = null, string[]? includes = null);

  /// <summary>
  /// Adds a new product.
  /// </summary>
  /// <param name="product">The product to add.</param>
  /// <returns>The added product entity.</returns>
  Task<Product> AddAsync(Product product);

  /// <summary>
  /// Updates an existing product.
  /// </summary>
  Task<Product> UpdateAsync(Product product);

  /// <summary>
  /// Saves a product (creates or updates based on ID).
  /// </summary>
  /// <param name="product">The product to save.</param>
  /// <returns>The saved product.</returns>
  Task<Product> SaveAsync(Product product);

  /// <summary>
  /// Saves many products (creates or updates based on ID).
  /// </summary>
  /// <param name="product">The products to save.</param>
  /// <returns>The saved product.</returns>
  Task<SaveManyResult> SaveManyAsync(List<Product> product);

  /// <summary>
  /// Deletes a product.
  /// </summary>
  /// <param name="product">The product to delete.</param>
  /// <returns>True if deleted, false if not found.</returns>
  Task<bool> DeleteAsync(Product product);
}
