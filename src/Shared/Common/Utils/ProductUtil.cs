/*
 * Path sets for loading a product at different depths, built mostly from nameof; the deepest path
 * in each set reaches through pack spec levels to the products used as materials.
 */
using Shared.Common.Filters;

namespace Shared.Util;

public static class ProductUtil
{
    public static string[] EditIncludes { get; } =
    [
        nameof(Product.ProductType),
        $"{nameof(Product.PackSpecProducts)}.{nameof(PackSpecProduct.PackSpec)}",
        $"{nameof(Product.PackSpecProducts)}.{nameof(PackSpecProduct.PackSpec)}.{nameof(PackSpec.PackSpecLevels)}.{nameof(PackSpecLevel.PackSpecMaterials)}.{nameof(PackSpecMaterial.Product)}"
    ];

    /// <summary>
    /// Same paths as EditIncludes plus the egg grade.
    /// </summary>
    public static string[] MinimalIncludes { get; } =
    [
        nameof(Product.EggGrade),
        nameof(Product.ProductType),
        $"{nameof(Product.PackSpecProducts)}.{nameof(PackSpecProduct.PackSpec)}",
        $"{nameof(Product.PackSpecProducts)}.{nameof(PackSpecProduct.PackSpec)}.{nameof(PackSpec.PackSpecLevels)}.{nameof(PackSpecLevel.PackSpecMaterials)}.{nameof(PackSpecMaterial.Product)}",
    ];

    /// <summary>
    /// Only the first two segments use nameof; the rest are literal text, so renaming those members
    /// does not change this path.
    /// </summary>
    public static string[] ProductionRunIncludes { get; } =
    [
        $"{nameof(Product.PackSpecProducts)}.{nameof(PackSpecProduct.PackSpec)}.PackSpecLevels.PackSpecMaterials.Product",
    ];
};
