/*
 * Lists dotted navigation paths for loading a production run with its egg grader and, for each run
 * product, its egg grade and pack spec material products.
 */
namespace Shared.Util;

public static class ProductionRunUtil
{
    public static string[] Includes { get; } =
    [
        nameof(ProductionRun.EggGrader),
        $"{nameof(ProductionRun.ProductionRunProducts)}.{nameof(ProductionRunProduct.Product)}",
        $"{nameof(ProductionRun.ProductionRunProducts)}.{nameof(ProductionRunProduct.Product)}.{nameof(Product.PackSpecProducts)}.{nameof(PackSpecProduct.PackSpec)}.{nameof(PackSpec.PackSpecLevels)}.{nameof(PackSpecLevel.PackSpecMaterials)}.{nameof(PackSpecMaterial.Product)}",
        $"{nameof(ProductionRun.ProductionRunProducts)}.{nameof(ProductionRunProduct.Product)}.{nameof(Product.EggGrade)}"
    ];
}
