/*
 * Tests the domain validators by building a minimal entity that passes, then breaking one field at
 * a time and asserting the reason string returned. Helpers such as RawEgg, Grader, Run, Type, Line
 * and FinishedDocument return new instances on each call, so every test can mutate its own copy.
 * Reasons are compared verbatim. Rewording a message, or reordering a validator's checks so
 * another message surfaces first, fails these tests.
 */
using Shared.Common.Enums;
using Shared.Common.Validators;

namespace Shared.Common.Tests;

public class ValidatorTests
{
    /// <summary>
    /// Tests only attach this shared Country and never change it.
    /// </summary>
    private static readonly Country Portugal = new() { Name = "Portugal", Iso2 = "PT", Iso3 = "PRT", IsoNum = "620" };

    /// <summary>
    /// The smallest raw egg product ProductValidator accepts: lot tracking, a grade, a production
    /// system and 28 expiration days. Failing variants are derived from it.
    /// </summary>
    private static Product RawEgg() => new()
    {
        Name = "Ovo Classe A",
        ProductType = new ProductType { Code = ProductType.RawEggCode },
        UOM = new UOM { Name = "un" },
        ActivityStatus = new ActivityStatus(),
        StockTrackingType = new StockTrackingType { Code = StockTrackingType.Lot },
        EggGrade = new EggGrade(),
        EggProductionSystem = new EggProductionSystem(),
        ExpirationDays = 28
    };

    /// <summary>
    /// Four tracks and two lanes. The mapping is a |-separated list of Tn-Gm pairs; with this
    /// grader T1-G1|T2-G2 passes and T3-G1 fails.
    /// </summary>
    internal static EggGrader Grader(string mapping) => new()
    {
        Code = "CL1",
        Name = "Classificadora 1",
        MachineNumber = 1,
        NumTracks = 4,
        NumLanes = 2,
        TrackGroupLaneMappingStr = mapping
    };

    [Fact]
    public void Product_and_bom()
    {
        var validator = new ProductValidator();
        Assert.True(validator.Validate(RawEgg()).IsValid);

        var packagedEgg = RawEgg();
        // As a packaged egg it needs packaging details, and a packaging with no type is the first
        // failure. ValidationResult compares by value, so Fail with the same reason equals the
        // result.
        packagedEgg.ProductType = new ProductType { Code = ProductType.PackagedEggCode };
        packagedEgg.ProductEggSizeMappings = [new ProductEggSizeMapping()];
        packagedEgg.ProductPackagings = [new ProductPackaging { Name = "Caixa 6", UOM = new UOM(), Quantity = 6 }];
        Assert.Equal(ValidationResult.Fail("Embalagem - Tipo inválido ou vazio"), validator.Validate(packagedEgg));

        // The BOM is complete except that its line has no product, so the component product check
        // fails.
        var bom = new BOM
        {
            Name = "Ficha",
            ActivityStatus = new ActivityStatus(),
            BaseQuantity = 1,
            FreshEggQuantity = 6,
            Lines = [new BOMLine { UOM = new UOM(), ProductQuantity = 1 }]
        };
        Assert.Equal("Componente - Produto inválido ou vazio", new BomValidator().Validate(bom).Reason);
    }

    [Fact]
    public void Product_rules_beyond_the_required_fields()
    {
        var validator = new ProductValidator();

        var lotTracked = RawEgg();
        // A product type whose lot type is the raw egg code requires lot tracking, so quantity
        // tracking is rejected.
        lotTracked.ProductType.LotType = new LotType { Code = LotType.RawEggCode };
        lotTracked.StockTrackingType = new StockTrackingType { Code = StockTrackingType.Quantity };
        Assert.Equal("Controlo de Stock inválido", validator.Validate(lotTracked).Reason);

        var sold = RawEgg();
        // Being sellable makes a default sale unit mandatory, and RawEgg sets none.
        sold.CanBeSold = true;
        Assert.Equal("Unidade de Venda predefinida inválida ou vazia", validator.Validate(sold).Reason);

        var supplied = RawEgg();
        // A supplier entry without a reference is rejected even though its Supplier is set.
        supplied.ProductSuppliers = [new ProductSupplier { Supplier = new Supplier() }];
        Assert.Equal("Fornecedor - Referência inválida ou vazia", validator.Validate(supplied).Reason);
    }

    [Fact]
    public void Customer_and_supplier()
    {
        var validator = new CustomerValidator();
        var customer = new Customer { Code = "C1", VatNumber = "500100200", Name = "Cliente", Country = Portugal };
        // The customer-level check comes first: with no fiscal address the customer fails before
        // any address field is read. Once an address exists, its missing city is the next failure.
        Assert.Equal("Cliente - Morada Fiscal invalida ou vazia", validator.Validate(customer).Reason);

        var address = new CustomerAddress
        {
            CustomerAddressTypeCode = CustomerAddressTypeCode.Fiscal,
            Address = "Rua Direita 1",
            PostalCode = "2500-001",
            Country = Portugal
        };
        customer.CustomerAddresses = [address];
        Assert.Equal("Morada - Localidade inválida ou vazia", validator.Validate(customer).Reason);

        address.City = "Caldas da Rainha";
        Assert.True(validator.Validate(customer).IsValid);

        var supplierValidator = new SupplierValidator();
        // XX is rejected and 3PT1234 accepted, the same shape the theory below probes.
        var layingHouse = new SupplierLayingHouse { EggProducerCode = "XX" };
        var supplier = new Supplier { Code = "F1", VatNumber = "500200300", Name = "Aviário", SupplierLayingHouses = [layingHouse] };
        Assert.Equal("Pavilhão de Ovos - Codigo de Produtor inválido ou vazio", supplierValidator.Validate(supplier).Reason);

        layingHouse.EggProducerCode = "3PT1234";
        Assert.True(supplierValidator.Validate(supplier).IsValid);
    }

    [Fact]
    public void A_delivery_address_is_not_a_fiscal_one()
    {
        var customer = new Customer
        {
            Code = "C1",
            VatNumber = "500100200",
            Name = "Cliente",
            Country = Portugal,
            CustomerAddresses = [new CustomerAddress { CustomerAddressTypeCode = CustomerAddressTypeCode.Delivery }]
        };
        Assert.Equal("Cliente - Morada Fiscal invalida ou vazia", new CustomerValidator().Validate(customer).Reason);
    }

    /// <summary>
    /// Each case breaks one part of a code shaped like 3PT1234: a leading 4, a one-letter country,
    /// lowercase letters, no establishment number, or null.
    /// </summary>
    [Theory]
    [InlineData("4PT1234")]
    [InlineData("3P1234")]
    [InlineData("3pt1234")]
    [InlineData("3PT")]
    [InlineData(null)]
    public void Egg_producer_code_needs_method_country_and_establishment(string? code)
    {
        Assert.False(new EggProducerCodeValidator().Validate(code));
    }

    [Fact]
    public void Egg_grader()
    {
        var validator = new EggGraderValidator();
        Assert.True(validator.Validate(Grader("T1-G1|T2-G2")).IsValid);
        Assert.Equal("Classificadora - Mapeamento Inválido", validator.Validate(Grader("T3-G1")).Reason);

        var grader = Grader("T1-G1|T2-G2");
        // The mapping is valid here, so the only failure is a consumable whose rate per thousand
        // eggs is zero.
        grader.EggGraderEquipments =
        [
            new EggGraderEquipment
            {
                Name = "Lavadora",
                EggGraderZone = 1,
                EggGraderEquipmentConsumables = [new EggGraderEquipmentConsumable { Product = new Product(), UOM = new UOM(), RatePerThousandEggs = 0 }]
            }
        ];
        Assert.Equal("Consumível - Consumo por mil ovos inválido", validator.Validate(grader).Reason);
    }

    /// <summary>
    /// Each is rejected for the four-track, two-lane grader: G3, T0, a pair without its dash, a
    /// trailing | and an empty string.
    /// </summary>
    [Theory]
    [InlineData("T1-G3")]
    [InlineData("T0-G1")]
    [InlineData("T1G1")]
    [InlineData("T1-G1|")]
    [InlineData("")]
    public void Track_group_lane_mapping_outside_the_grader_is_invalid(string mapping)
    {
        Assert.False(EggGraderValidator.IsValidTrackGroupLaneMappings(Grader(mapping)));
    }

    /// <summary>
    /// AffectsStock starts true so the allocation location rules apply; one test turns it off to
    /// see them skipped.
    /// </summary>
    private static DocumentType Type(string code, OperationTypeCode operationTypeCode) =>
        new() { Code = code, OperationTypeCode = operationTypeCode, AffectsStock = true };

    private static Document FinishedDocument(DocumentType documentType, params DocumentLine[] lines) => new()
    {
        DocumentType = documentType,
        DocumentStatus = new DocumentStatus { Code = DocumentStatus.FinishedCode },
        DocumentLines = [.. lines]
    };

    /// <summary>
    /// A line with product, unit and factor but no quantity or allocations, so nothing is moved
    /// yet.
    /// </summary>
    private static DocumentLine Line() => new() { Product = new Product { ProductType = new ProductType() }, UOM = new UOM(), UOMFactor = 1 };

    [Fact]
    public void Document()
    {
        var validator = new DocumentValidator();
        var line = Line();
        var document = FinishedDocument(Type(DocumentType.EXCode, OperationTypeCode.OUT), line);
        // An outgoing expedition with one unallocated line has nothing to move, so closing is
        // refused. The next steps add an allocation, then its origin location, each clearing one
        // reason.
        Assert.Equal("Para fechar o documento tem que haver algo a movimentar", validator.ValidateLines(document).Reason);

        line.DocumentLineAllocations = [new DocumentLineAllocation { Product = new Product(), UOM = new UOM(), UOMFactor = 1, Quantity = 5 }];
        Assert.Equal("Existem movimentos sem armazém de origem", validator.ValidateLines(document).Reason);

        line.DocumentLineAllocations[0].OriginLocation = new Location();
        Assert.True(validator.ValidateLines(document).IsValid);

        // Packaging material allocations are checked by their own method, and this one lacks an
        // origin location.
        document.PackagingMaterialAllocations = [new PackagingMaterialAllocation { Product = new Product(), UOM = new UOM(), Quantity = 2 }];
        Assert.Equal("Existem materiais de embalagem sem armazém de origem", validator.ValidatePackagingMaterialAllocations(document).Reason);
    }

    [Fact]
    public void Orders_close_without_movements_but_other_documents_need_lines()
    {
        var validator = new DocumentValidator();
        // An order document closes with an unallocated line, unlike the expedition above. A
        // document with no lines at all is still refused.
        Assert.True(validator.ValidateLines(FinishedDocument(Type(DocumentType.ECCode, OperationTypeCode.OUT), Line())).IsValid);
        Assert.Equal("Documento sem linhas!", validator.ValidateLines(FinishedDocument(Type(DocumentType.ECCode, OperationTypeCode.OUT))).Reason);
    }

    [Fact]
    public void Allocation_locations_follow_the_operation_type()
    {
        var validator = new DocumentLineAllocationValidator();
        var onlyOrigin = new DocumentLineAllocation { Product = new Product(), UOM = new UOM(), UOMFactor = 1, OriginLocation = new Location() };

        // Only the origin is set. That is enough for OUT, but IN and IN_OUT also need a
        // destination, and a type that does not affect stock skips both checks.
        Assert.True(validator.Validate(onlyOrigin, Type(DocumentType.EXCode, OperationTypeCode.OUT)).IsValid);
        Assert.Equal("Existem movimentos sem armazém de destino", validator.Validate(onlyOrigin, Type(DocumentType.GRCode, OperationTypeCode.IN)).Reason);
        Assert.Equal("Existem movimentos sem armazém de destino", validator.Validate(onlyOrigin, Type(DocumentType.GTCode, OperationTypeCode.IN_OUT)).Reason);

        var noStock = Type(DocumentType.GRCode, OperationTypeCode.IN);
        noStock.AffectsStock = false;
        Assert.True(validator.Validate(onlyOrigin, noStock).IsValid);
    }

    private static ProductionRun Run()
    {
        // Dates are relative to today's UTC date, so lay date, batch window and best-before date
        // stay consistent on any day.
        var start = DateTime.UtcNow.Date;
        return new ProductionRun
        {
            Date = start,
            EggGrader = Grader("T1-G1|T2-G2"),
            PackingCenterLocation = new Location(),
            OriginLocation = new Location(),
            DestinationLocation = new Location(),
            ProductionRunStatus = new ProductionRunStatus(),
            ProductionBatches =
            [
                new ProductionBatch
                {
                    PackingCenterLocation = new Location(),
                    EggProductionSystem = new EggProductionSystem(),
                    StartDateTime = start,
                    EndDateTime = start.AddHours(2)
                }
            ],
            ProductionRunSupplies =
            [
                new ProductionRunSupply
                {
                    EggProducerTypeCode = EggProducerTypeCode.Internal,
                    LayDate = start.AddDays(-1),
                    InfeedTypeCode = InfeedTypeCode.Loader,
                    EggProductionSystem = new EggProductionSystem(),
                    ProductionRunSupplyStatus = new ProductionRunSupplyStatus { Code = "active", Name = "Ativo", Color = "Green" },
                    TracksStr = "1,2",
                    ProductionRunSupplyBatches = [new ProductionRunSupplyBatch { ProductionBatchId = Guid.NewGuid(), DirtyQuantity = 3 }]
                }
            ],
            ProductionRunProducts =
            [
                new ProductionRunProduct
                {
                    Product = new Product(),
                    BOM = new BOM(),
                    ProductionState = new ProductionState { Code = ProductionState.InProgressCode, Name = "Em curso", Color = "Green" },
                    BestBeforeDate = start.AddDays(28),
                    LanesStr = "1",
                    ProductionRunProductBatches = [new ProductionRunProductBatch { ProductionBatchId = Guid.NewGuid(), Quantity = 100 }]
                }
            ]
        };
    }

    [Fact]
    public void Production_run()
    {
        var validator = new ProductionRunValidator();
        // Run() passes as built, even though its supply and product batch ids are fresh Guids
        // matching no batch of the run, so only an id's presence is exercised.
        Assert.True(validator.Validate(Run()).IsValid);

        var cracked = Run();
        // A negative cracked quantity on a supply batch is rejected.
        cracked.ProductionRunSupplies[0].ProductionRunSupplyBatches[0].CrackedQuantity = -1;
        Assert.Equal("Fornecimento: Quantidade de Partidos inválida", validator.Validate(cracked).Reason);

        var backwards = Run();
        // An end one minute before the start is rejected.
        backwards.ProductionBatches[0].EndDateTime = backwards.ProductionBatches[0].StartDateTime.AddMinutes(-1);
        Assert.Equal("Lote de Produção: Data de Fim anterior à Data de Início", validator.Validate(backwards).Reason);
    }

    [Fact]
    public void Production_run_children_need_their_batches()
    {
        var validator = new ProductionRunValidator();

        var noSupplyBatch = Run();
        // An empty supply batch list fails, as does a product batch whose ProductionBatchId is
        // null.
        noSupplyBatch.ProductionRunSupplies[0].ProductionRunSupplyBatches = [];
        Assert.Equal("Fornecimento: Lote de Produção vazio ou inválido", validator.Validate(noSupplyBatch).Reason);

        var unbatchedProduct = Run();
        unbatchedProduct.ProductionRunProducts[0].ProductionRunProductBatches[0].ProductionBatchId = null;
        Assert.Equal("Produção: Lote de Produção inválido ou vazio", validator.Validate(unbatchedProduct).Reason);

        var running = Run();
        // A batch with no end date passes, so a batch still in progress is valid.
        running.ProductionBatches[0].EndDateTime = null;
        Assert.True(validator.Validate(running).IsValid);
    }
}
