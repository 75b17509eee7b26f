/*
 * Works out which materials a production run needs and how much of each its origin location holds.
 * CalculateReplenishmentsAsync loads stock at that location, then builds one model per product
 * from the supplies feeding the grader's selected track groups, and from the packing-material
 * lines of each active product's bill of material, packaging and, optionally, next packaging.
 * Stock is summed once, when a model is created, while Quantity accumulates over every line naming
 * that product. For the whole run, other stocked products are appended as not required.
 * IsEnoughMaterialsAsync reduces the list to one yes or no.
 */
using Shared.Common.Entities;
using Shared.Common.Enums;
using Shared.Common.Filters;
using Shared.Common.Models;
using Shared.Interfaces;

namespace Shared.Common.Services;

public class ProductionReplenishmentService
{
    private readonly IInventoryService _inventoryService;
    private readonly IProductService _productService;
    private readonly IProductTypeService _productTypeService;

    public ProductionReplenishmentService(IInventoryService inventoryService, IProductService productService, IProductTypeService productTypeService)
    {
        _inventoryService = inventoryService;
        _productService = productService;
        _productTypeService = productTypeService;
    }

    /// <summary>
    /// Returns true only when every calculated model reports Suffice; an empty list also yields
    /// true, since All over no elements is true. The arguments pass straight through, so the same
    /// exceptions apply.
    /// </summary>
    public async Task<bool> IsEnoughMaterialsAsync(ProductionRunModel productionRunModel, Guid? productionRunProductId = default, bool includeNextPackaging = false)
    {
        return (await CalculateReplenishmentsAsync(productionRunModel, productionRunProductId, includeNextPackaging)).All(e => e.Suffice);
    }

    /// <summary>
    /// With productionRunProductId set, the result covers only that product's lane groups and
    /// materials; without it, it covers the whole run plus leftover stock. Throws when the grader
    /// is missing, has no mappings, the product ID is unknown, or no product type matches the
    /// run's.
    /// </summary>
    public async Task<List<ProductionReplenishmentModel>> CalculateReplenishmentsAsync(ProductionRunModel productionRunModel, Guid? productionRunProductId = default, bool includeNextPackaging = false)
    {
        if (productionRunModel.EggGrader == null)
            throw new ArgumentException("ProductionRunModel must have an EggGrader defined.");

        // Starts with every track group the grader maps; each key maps to a collection of lane
        // groups, which the single-product case narrows below.
        var soutTrackGroupLaneGroups = productionRunModel.EggGrader.TrackLaneMappings
            .Select(kvp => kvp.Key)
            .ToList();

        // This check runs on the full set only; the narrowing below can still leave an empty list,
        // and then no supply passes the track filter.
        if (!soutTrackGroupLaneGroups.Any())
            throw new Exception("EggGrader does not have any TrackGroupLaneMappings defined.");

        if (productionRunProductId.HasValue)
        {
            // Check if the row with matching soutGroupId also has a group in its List<int>
            var productionRunProduct =
                productionRunModel.ProductionRunProducts.FirstOrDefault(e => e.Id == productionRunProductId);

            if (productionRunProduct == null)
                throw new ArgumentException("ProductionRunProduct with the specified ID not found in ProductionRunModel.");

            // Keeps the track groups whose lane list contains this product's lane group, e.g.
            // mappings {1:[3,4], 2:[5]} with lane group 4 leave [1].
            soutTrackGroupLaneGroups = productionRunModel.EggGrader.TrackLaneMappings
                .Where(kvp => kvp.Value.Contains(productionRunProduct.SoutTrackGroupLaneGroup))
                .Select(kvp => kvp.Key)
                .ToList();
        }

        // First throws when no product type has the run's type ID.
        var productionRunProductType = (await _productTypeService.GetAllAsync()).First(e => e.Id == productionRunModel.ProductType?.Id);

        var replenishmentModels = new List<ProductionReplenishmentModel>();

        var stockLevels = await _inventoryService.GetStockLevelsAsync(
            new InventoryFilter
            {
                LocationId = productionRunModel.OriginLocation?.Id
            }
        );

        // Groups stock rows by product ID, dropping rows without one, so every product's rows can
        // be fetched by key; a product may have several rows.
        var stock = stockLevels
            .Where(sl => sl.Product.Id.HasValue)
            .GroupBy(
                sl => sl.Product.Id!.Value,
                sl => sl)
            .ToDictionary(
                g => g.Key,
                g => g.ToList()
            );

        foreach (var productionRunSupply in productionRunModel.ProductionRunSupplies)
        {
            // Skips supplies that feed none of the selected track groups; accumulator infeeds are
            // skipped as well.
            if (!productionRunSupply.Tracks.Intersect(soutTrackGroupLaneGroups).Any())
                continue;

            if (productionRunSupply.InfeedTypeCode ==
                InfeedTypeCode.Accumulator)
                continue;

            // Finds the product for this supply by the run's product type, grade EggGrade.AId and
            // the supply's production system; the ! operators throw when the type ID or the
            // production system ID is null.
            var productFilter = new ProductFilter
            {
                ProductTypeIds = new List<Guid>(1) { productionRunProductType.Id!.Value },
                EggGradeId = EggGrade.AId,
                EggProductionSystemIds = new List<Guid>(1)
                    { productionRunSupply.EggProductionSystemId!.Value }
            };

            var products = await _productService.GetAllAsync(productFilter, ["ProductType"]);

            // Only an unambiguous match is used; zero or several matching products leave the
            // supply out of the result.
            if (products.Count == 1)
            {
                var product = products.First();

                // Reuses an existing model so a product fed by several supplies appears once.
                var replenishmentModel = replenishmentModels.FirstOrDefault(e => e.Product.Id == product.Id);

                if (replenishmentModel == null)
                {
                    replenishmentModel = new ProductionReplenishmentModel
                    {
                        IsRequired = true,
                        Product = product,
                        Quantity = 0,
                        Stock = 0
                    };

                    // Stock is summed only here, at creation, so later references to the same
                    // product don't count it again; each stock row also becomes a line linked back
                    // to its parent model.
                    foreach (var stockLevel in stock.TryGetValue(replenishmentModel.Product.Id!.Value, out var stocks) ? stocks : new List<StockLevel>())
                    {
                        replenishmentModel.Stock += stockLevel.Available;

                        var line = new ProductionReplenishmentLineModel
                        {
                            Parent = replenishmentModel,
                            StockLevel = stockLevel
                        };

                        replenishmentModel.Lines.Add(line);
                    }

                    replenishmentModels.Add(replenishmentModel);
                }

                replenishmentModel.Quantity += 0;
            }
        }


        /*
         * Calculate Bill of Material
         */
        var productionRunProducts = productionRunModel.ActiveProductionRunProducts.ToList();

        // For a single product only that entry is kept; if its ID is not among the active
        // products, the bill-of-material phase adds nothing.
        if (productionRunProductId.HasValue)
            productionRunProducts = productionRunProducts.Where(e => e.Id == productionRunProductId).ToList();

        foreach (var productionRunProduct in productionRunProducts)
        {
            // A product lacking a product, BOM or packaging is skipped entirely, including its
            // packaging and next-packaging lines.
            if (productionRunProduct.Product == null)
                continue;

            if (productionRunProduct.BOM == null)
                continue;

            if (productionRunProduct.ProductPackaging == null)
                continue;

            if (productionRunProduct.BOM.Lines != null && productionRunProduct.BOM.Lines.Count > 0)
                foreach (var bomLine in productionRunProduct.BOM.Lines)
                {
                    // Only packing material is counted from the BOM; lines of other product types
                    // are ignored.
                    if (bomLine.Product.ProductType.Code != "packingmaterial")
                        continue;

                    var replenishmentModel = replenishmentModels.FirstOrDefault(e => e.Product.Id == bomLine.Product.Id);

                    if (replenishmentModel == null)
                    {
                        replenishmentModel = new ProductionReplenishmentModel
                        {
                            IsRequired = true,
                            Product = bomLine.Product,
                            Quantity = 0,
                            Stock = 0
                        };

                        foreach (var stockLevel in stock.TryGetValue(replenishmentModel.Product.Id!.Value, out var stocks) ? stocks : new List<StockLevel>())
                        {
                            replenishmentModel.Stock += stockLevel.Available;

                            var line = new ProductionReplenishmentLineModel
                            {
                                Parent = replenishmentModel,
                                StockLevel = stockLevel
                            };

                            replenishmentModel.Lines.Add(line);
                        }

                        replenishmentModels.Add(replenishmentModel);
                    }

                    // Required quantity scales with planned output: a BOM line of 2 per unit on a
                    // product planned at 100 adds 200 to the shared model.
                    replenishmentModel.Quantity += bomLine.ProductQuantity * productionRunProduct.PlannedQuantity;
                }

            /*
             * Calculate packaging packaginglines
             */
            if (productionRunProduct.ProductPackaging.ProductPackagingLines != null &&
                productionRunProduct.ProductPackaging.ProductPackagingLines.Count > 0)
                foreach (var packagingLine in productionRunProduct.ProductPackaging.ProductPackagingLines)
                {
                    if (packagingLine.Product.ProductType.Code != "packingmaterial")
                        continue;

                    var replenishmentModel =
                        replenishmentModels.FirstOrDefault(e => e.Product.Id == packagingLine.Product.Id);

                    if (replenishmentModel == null)
                    {
                        replenishmentModel = new ProductionReplenishmentModel
                        {
                            IsRequired = true,
                            Product = packagingLine.Product,
                            Quantity = 0,
                            Stock = 0
                        };

                        foreach (var stockLevel in stock.TryGetValue(replenishmentModel.Product.Id!.Value, out var stocks) ? stocks : new List<StockLevel>())
                        {
                            replenishmentModel.Stock += stockLevel.Available;

                            var line = new ProductionReplenishmentLineModel
                            {
                                Parent = replenishmentModel,
                                StockLevel = stockLevel
                            };

                            replenishmentModel.Lines.Add(line);
                        }

                        replenishmentModels.Add(replenishmentModel);
                    }

                    // Packaging lines add to the same shared model, so a material found in both
                    // BOM and packaging is required for both: with packaging quantity 1 the
                    // example above grows from 200 to 300.
                    replenishmentModel.Quantity +=
                        packagingLine.Quantity * productionRunProduct.PlannedQuantity;
                }

            /*
             * Calculate NextProductPackaging Materials
             */
            if (!productionRunProductId.HasValue || includeNextPackaging)
                if (productionRunProduct.NextProductPackaging != null &&
                    productionRunProduct.NextProductPackaging.ProductPackagingLines != null &&
                    productionRunProduct.NextProductPackaging.ProductPackagingLines.Count > 0)
                    foreach (var packagingLine in productionRunProduct.NextProductPackaging.ProductPackagingLines)
                    {
                        if (packagingLine.Product.ProductType.Code != "packingmaterial")
                            continue;

                        var replenishmentModel =
                            replenishmentModels.FirstOrDefault(e => e.Product.Id == packagingLine.Product.Id);

                        if (replenishmentModel == null)
                        {
                            replenishmentModel = new ProductionReplenishmentModel
                            {
                                IsRequired = true,
                                Product = packagingLine.Product,
                                Quantity = 0,
                                Stock = 0
                            };

                            foreach (var stockLevel in stock.TryGetValue(replenishmentModel.Product.Id!.Value, out var stocks) ? stocks : new List<StockLevel>())
                            {
                                replenishmentModel.Stock += stockLevel.Available;

                                var line = new ProductionReplenishmentLineModel
                                {
                                    Parent = replenishmentModel,
                                    StockLevel = stockLevel
                                };

                                replenishmentModel.Lines.Add(line);
                            }

                            replenishmentModels.Add(replenishmentModel);
                        }

                        replenishmentModel.Quantity +=
                            packagingLine.Quantity * productionRunProduct.PlannedQuantity;
                    }
        }

        // Only for the whole run: every stocked product not yet listed is appended with IsRequired
        // false and Quantity 0, so the result also shows what else is on hand.
        if (!productionRunProductId.HasValue)
        {
            // IDs of products already covered by the supply and material phases.
            var ids = new HashSet<Guid>(replenishmentModels.Select(e => e.Product.Id!.Value));

            foreach (var kvp in stock)
                if (!ids.Contains(kvp.Key) && kvp.Value.Count != 0)
                {
                    // Takes the product from the first stock row, since all rows in the group
                    // share its ID.
                    var product = kvp.Value.First().Product;

                    var replenishmentModel = new ProductionReplenishmentModel
                    {
                        IsRequired = false,
                        Product = product,
                        Quantity = 0,
                        Stock = kvp.Value.Sum(e => e.Available)
                    };

                    foreach (var stockLevel in kvp.Value)
                    {
                        var line = new ProductionReplenishmentLineModel
                        {
                            Parent = replenishmentModel,
                            StockLevel = stockLevel
                        };

                        replenishmentModel.Lines.Add(line);
                    }

                    replenishmentModels.Add(replenishmentModel);
                }
        }

        // Order follows discovery: supply products, then BOM, packaging and next-packaging
        // materials, then stock that isn't required.
        return replenishmentModels;
    }
}
