/*
 * In-memory fakes of the service interfaces that the tests pass to the code under test. The
 * product and document fakes build their results from a delegate that is given the filter, so a
 * test can imitate filtering on the server side. Several fakes record each filter they receive, so
 * a test can assert what the code asked for. Members that no test uses throw
 * NotSupportedException, so any path that reaches one fails the test at once.
 */
using Shared.Common.Models;
using Shared.Common.ValueObjects;
using Shared.Interfaces;

namespace Shared.Common.Tests;

// Small fakes of the service interfaces that the library's callers hand in.

internal sealed class FakeProductService(Func<ProductFilter?, List<Product>> getAll) : IProductService
{
    /// <summary>
    /// Records each filter and include set in call order; LookupTests checks every recorded filter.
    /// </summary>
    public List<(ProductFilter? Filter, string[]? Includes)> Calls { get; } = [];

    public Task<List<Product>> GetAllAsync(ProductFilter? filter = null, string[]? includes = null)
    {
        Calls.Add((filter, includes));
        // The delegate gets the filter, which lets ReplenishmentTests return only the eggs that
        // match type, production system and grade.
        return Task.FromResult(getAll(filter));
    }

    /// <summary>
    /// This member and the ones below throw, so any code path that reaches them fails the test.
    /// </summary>
    public Task<Product?> FindByIdAsync(Guid id, string[]? includes = null) => throw new NotSupportedException();
    public Task<List<Product>> GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false) => throw new NotSupportedException();
    public Task<Product?> FindByReferenceAsync(string reference, string[]? includes = null) => throw new NotSupportedException();
    public Task<Product?> FindByBarcodeAsync(string barcode, string[]? includes = null) => throw new NotSupportedException();
    public Task<Product?> FindBySupplierReferenceAsync(Guid supplierId, string reference, string[]? includes = null) => throw new NotSupportedException();
    public Task<Product?> FindBySupplierGTINAsync(Guid supplierId, string gtin, string[]? includes = null) => throw new NotSupportedException();
    public Task<Product?> FindByPackagingGTINAsync(string gtin, string[]? includes = null) => throw new NotSupportedException();
    public Task<List<Product>> GetOfTypeAsync(Guid productTypeId, string[]? includes = null) => throw new NotSupportedException();
    public Task<PaginatedResult<Product>> GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, ProductFilter? filter = null, string[]? includes = null) => throw new NotSupportedException();
    public Task<Product?> GetFirstAsync(List<OrderCriterion<Product>>? orderCriteria = null, string[]? includes = null) => throw new NotSupportedException();
    public Task<Product?> GetLastAsync(List<OrderCriterion<Product>>? orderCriteria = null, string[]? includes = null) => throw new NotSupportedException();
    public Task<Product?> GetNextAsync(Guid currentId, List<OrderCriterion<Product>>? orderCriteria = null, string[]? includes = null) => throw new NotSupportedException();
    public Task<Product?> GetPreviousAsync(Guid currentId, List<OrderCriterion<Product>>? orderCriteria = null, string[]? includes = null) => throw new NotSupportedException();
    public Task<Product> AddAsync(Product product) => throw new NotSupportedException();
    public Task<Product> UpdateAsync(Product product) => throw new NotSupportedException();
    public Task<Product> SaveAsync(Product product) => throw new NotSupportedException();
    public Task<SaveManyResult> SaveManyAsync(List<Product> product) => throw new NotSupportedException();
    public Task<bool> DeleteAsync(Product product) => throw new NotSupportedException();
}

/// <summary>
/// Looks graders up in the order they were given; the first match wins and no match gives null.
/// </summary>
internal sealed class FakeEggGraderService(params EggGrader[] graders) : IEggGraderService
{
    public Task<EggGrader?> FindByIdAsync(Guid id, string[]? includes = null) => Task.FromResult(graders.FirstOrDefault(g => g.Id == id));
    public Task<EggGrader?> FindByCodeAsync(string code, string[]? includes = null) => Task.FromResult(graders.FirstOrDefault(g => g.Code == code));

    /// <summary>
    /// This member and the ones below throw NotSupportedException, so the lookups above are the
    /// only usable path.
    /// </summary>
    public Task<List<EggGrader>> GetAllAsync(string[]? includes = null, bool includeDeleted = false) => throw new NotSupportedException();
    public Task<PaginatedResult<EggGrader>> GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null) => throw new NotSupportedException();
    public Task<List<EggGrader>> GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false) => throw new NotSupportedException();
    public Task<EggGrader> AddAsync(EggGrader eggGrader) => throw new NotSupportedException();
    public Task<EggGrader> UpdateAsync(EggGrader eggGrader) => throw new NotSupportedException();
    public Task<EggGrader> SaveAsync(EggGrader customer) => throw new NotSupportedException();
    public Task<bool> DeleteAsync(EggGrader eggGrader) => throw new NotSupportedException();
}

/// <summary>
/// Returns only the stock levels whose location id equals the filter's LocationId.
/// </summary>
internal sealed class FakeInventoryService(params StockLevel[] stockLevels) : IInventoryService
{
    /// <summary>
    /// ReplenishmentTests reads Filters[0] to check that the origin location was queried.
    /// </summary>
    public List<InventoryFilter> Filters { get; } = [];

    public Task<List<StockLevel>> GetStockLevelsAsync(InventoryFilter filter)
    {
        Filters.Add(filter);
        // Reads s.Location.Id with no null check, so every StockLevel passed in needs a Location;
        // the Stock helper sets it to Origin.
        return Task.FromResult(stockLevels.Where(s => s.Location.Id == filter.LocationId).ToList());
    }
}

internal sealed class FakeProductTypeService(params ProductType[] productTypes) : IProductTypeService
{
    /// <summary>
    /// ToList gives each caller a new list, so changes a caller makes do not reach the fake's
    /// array.
    /// </summary>
    public Task<List<ProductType>> GetAllAsync() => Task.FromResult(productTypes.ToList());
}

internal sealed class FakeDocumentService(Func<DocumentFilter?, List<Document>> getAll) : IDocumentService
{
    /// <summary>
    /// A call with no filter is recorded as null.
    /// </summary>
    public List<DocumentFilter?> Filters { get; } = [];

    public Task<List<Document>> GetAllAsync(DocumentFilter? filter = null, string[]? includes = null)
    {
        Filters.Add(filter);
        return Task.FromResult(getAll(filter));
    }
}
