/*
 * Tests ProductionReplenishmentService against a built production run and fakes. The run's grader
 * sends tracks 1 and 2 to lane group 1 and tracks 3 and 4 to lane group 2. It has three egg
 * supplies and two products, one in progress and one finished. The inventory fake holds 150 boxes,
 * 500 labels and 30 floor eggs at the origin. The product fake returns the grade-A eggs that match
 * the requested type and production system. Each test compares the rows returned for product,
 * required flag, quantity needed, stock and whether the stock suffices.
 */
using Shared.Common.Enums;
using Shared.Common.Models;
using Shared.Common.Services;

namespace Shared.Common.Tests;

public class ReplenishmentTests
{
    private static readonly Location Origin = new() { Id = Guid.NewGuid(), Name = "Armazém de componentes" };
    private static readonly ProductType RawEggType = new() { Id = ProductType.RawEggId, Code = ProductType.RawEggCode };
    private static readonly ProductType PackingMaterial = new() { Id = ProductType.PackingMaterialId, Code = ProductType.PackingMaterialCode };

    private static Product NewProduct(string name, ProductType type, Guid? eggProductionSystemId = null) =>
        new() { Id = Guid.NewGuid(), Name = name, ProductType = type, EggProductionSystemId = eggProductionSystemId };

    private static readonly Guid Floor = Guid.NewGuid(), FreeRange = Guid.NewGuid(), Cage = Guid.NewGuid();
    private static readonly Product Box = NewProduct("Caixa", PackingMaterial);
    private static readonly Product Label = NewProduct("Rótulo", PackingMaterial);
    private static readonly Product Tray = NewProduct("Alvéolo", PackingMaterial);
    private static readonly Product FloorEgg = NewProduct("Ovo solo", RawEggType, Floor);
    private static readonly Product FreeRangeEgg = NewProduct("Ovo ar livre", RawEggType, FreeRange);
    private static readonly Product CageEgg = NewProduct("Ovo gaiola", RawEggType, Cage);

    /// <summary>
    /// Every quantity equals available with a factor of 1, and the location is always Origin, so
    /// the inventory fake returns the level for origin queries.
    /// </summary>
    internal static StockLevel Stock(Product product, decimal available) => new()
    {
        Product = product,
        ProductPackaging = null,
        Location = Origin,
        HandlingUnit = null,
        Lot = null,
        UOM = new UOM(),
        Quantity = available,
        Available = available,
        BaseUOM = new UOM(),
        BaseQuantity = available,
        BaseAvailable = available,
        UOMFactor = 1
    };

    private static ProductionRunSupply Supply(string tracks, InfeedTypeCode infeed, Guid eggProductionSystemId) =>
        new() { TracksStr = tracks, InfeedTypeCode = infeed, EggProductionSystemId = eggProductionSystemId };

    /// <summary>
    /// A null mapping passes through the null-forgiving operator, so a test can build a grader with
    /// no mapping.
    /// </summary>
    private static ProductionRunModel Run(string? mapping = "T1-G1|T2-G2")
    {
        var run = new ProductionRun
        {
            EggGrader = ValidatorTests.Grader(mapping!),
            OriginLocation = Origin,
            ProductionRunSupplies =
            [
                Supply("1,2", InfeedTypeCode.Loader, Floor),
                Supply("3,4", InfeedTypeCode.Loader, FreeRange),
                Supply("1,2", InfeedTypeCode.Accumulator, Cage)
            ],
            ProductionRunProducts =
            [
                new ProductionRunProduct
                {
                    // The first product needs 2 boxes per unit and 1 label per unit, planned at
                    // 100; the second is finished.
                    Id = Guid.NewGuid(),
                    Product = new Product(),
                    BOM = new BOM { Lines = [new BOMLine { Product = Box, ProductQuantity = 2 }] },
                    ProductPackaging = new ProductPackaging { ProductPackagingLines = [new ProductPackagingLine { Product = Label, Quantity = 1 }] },
                    PlannedQuantity = 100,
                    ProductionStateId = ProductionState.InProgressId
                },
                new ProductionRunProduct
                {
                    Id = Guid.NewGuid(),
                    Product = new Product(),
                    BOM = new BOM { Lines = [new BOMLine { Product = Tray, ProductQuantity = 1 }] },
                    ProductPackaging = new ProductPackaging(),
                    PlannedQuantity = 50,
                    ProductionStateId = ProductionState.FinishedId
                }
            ]
        };

        return new ProductionRunModel(run) { ProductType = RawEggType };
    }

    private static (ProductionReplenishmentService Service, FakeInventoryService Inventory) Service()
    {
        var inventory = new FakeInventoryService(Stock(Box, 150), Stock(Label, 500), Stock(FloorEgg, 30));
        // Imitates server-side filtering: only grade-A raw eggs of the requested types and
        // production systems are returned.
        var products = new FakeProductService(filter =>
            [.. new[] { FloorEgg, FreeRangeEgg, CageEgg }.Where(p =>
                filter!.ProductTypeIds!.Contains(p.ProductType.Id!.Value)
                && filter.EggProductionSystemIds!.Contains(p.EggProductionSystemId!.Value)
                && filter.EggGradeId == EggGrade.AId)]);
        return (new ProductionReplenishmentService(inventory, products, new FakeProductTypeService(PackingMaterial, RawEggType)), inventory);
    }

    private static (Product, bool, decimal, decimal, bool) Row(ProductionReplenishmentModel m) => (m.Product, m.IsRequired, m.Quantity, m.Stock, m.Suffice);

    [Fact]
    public async Task Packing_materials_are_summed_against_stock_at_the_origin()
    {
        var (service, inventory) = Service();
        var replenishments = await service.CalculateReplenishmentsAsync(Run());

        // Box needs 2 × 100 = 200 against 150 in stock, so it does not suffice; Label needs 100
        // against 500. Tray, used only by the finished product, is not listed, and neither is
        // CageEgg, whose only supply is the accumulator one.
        Assert.Equal(
            [(FloorEgg, true, 0m, 30m, true), (FreeRangeEgg, true, 0m, 0m, true), (Box, true, 200m, 150m, false), (Label, true, 100m, 500m, true)],
            replenishments.Select(Row));
        Assert.Equal(Origin.Id, inventory.Filters[0].LocationId);
        // Each row's lines point back to it as Parent; Box has a single line.
        Assert.Same(replenishments[2], Assert.Single(replenishments[2].Lines).Parent);

        // The box shortfall makes the whole run short.
        Assert.False(await service.IsEnoughMaterialsAsync(Run()));
    }

    [Fact]
    public async Task A_product_counts_only_the_supplies_of_its_lane_group()
    {
        var (service, _) = Service();
        var run = Run();
        var product = run.ProductionRunProducts[0];
        // Lane group 2 takes only tracks 3 and 4, which carry free-range eggs, so only
        // FreeRangeEgg and the first product's materials are listed.
        product.SoutTrackGroupLaneGroup = 2;

        var replenishments = await service.CalculateReplenishmentsAsync(run, product.Id);

        Assert.Equal([FreeRangeEgg, Box, Label], replenishments.Select(r => r.Product));
    }

    [Fact]
    public async Task Stock_outside_the_run_is_listed_as_not_required()
    {
        var (service, _) = Service();
        var run = Run();
        // Removing the in-progress product leaves only the finished one, so Box and Label are
        // still listed from origin stock but are not required and need 0.
        run.ProductionRunProducts.RemoveAt(0);

        var replenishments = await service.CalculateReplenishmentsAsync(run);

        Assert.Equal([(FloorEgg, true, 0m, 30m, true), (FreeRangeEgg, true, 0m, 0m, true), (Box, false, 0m, 150m, true), (Label, false, 0m, 500m, true)],
            replenishments.Select(Row));
    }

    [Fact]
    public async Task A_grader_without_mapping_throws()
    {
        var (service, _) = Service();
        // A grader with no mapping makes the calculation throw.
        await Assert.ThrowsAsync<Exception>(() => service.CalculateReplenishmentsAsync(Run(mapping: null)));
    }
}
