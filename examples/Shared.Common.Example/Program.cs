/*
 * Builds a sample egg grader and a sample product, runs each through its validator and prints "OK"
 * or the failure reason. It also lists the grader's track-to-lane-group mappings. It then clears
 * the product's unit and validates the same product again, so a second result is printed for
 * comparison.
 */
using Shared.Common;
using Shared.Common.Entities;
using Shared.Common.Validators;

// A caller validating an egg grader and a product built from sample values.
var grader = new EggGrader
{
    Code = "CL1",
    Name = "Classificadora 1",
    MachineNumber = 1,
    NumTracks = 4,
    NumLanes = 2,
    TrackGroupLaneMappingStr = "T1-G1|T2-G2"
};

var product = new Product
{
    Name = "Ovo Classe A",
    ProductType = new ProductType { Code = ProductType.RawEggCode },
    UOM = new UOM { Name = "un" },
    ActivityStatus = new ActivityStatus { Code = ActivityStatus.ActiveCode },
    StockTrackingType = new StockTrackingType { Code = StockTrackingType.Lot },
    EggGrade = new EggGrade { Code = EggGrade.A },
    EggProductionSystem = new EggProductionSystem { Name = "Solo" },
    ExpirationDays = 28
};

// Reason is read only when IsValid is false, and the null-forgiving operator takes any failed
// result to carry a non-null Reason.
static string Show(ValidationResult result) => result.IsValid ? "OK" : result.Reason!;

Console.WriteLine($"Egg grader {grader.Code}: {Show(new EggGraderValidator().Validate(grader))}");
foreach (var (track, laneGroups) in grader.TrackLaneMappings)
    Console.WriteLine($"  track {track} -> lane groups {string.Join(",", laneGroups)}");

var productValidator = new ProductValidator();
Console.WriteLine($"Product {product.Name}: {Show(productValidator.Validate(product))}");

// null! gets past the nullable check so the second validation runs on a product with no unit.
product.UOM = null!;
Console.WriteLine($"Product {product.Name} without unit: {Show(productValidator.Validate(product))}");
