using Shared.Common.Filters;

namespace Shared.Util;

public static class ProductUtil
{
    public static string[] EditIncludes { get; } =
    [
        nameof(Product.ProductType),
        nameof(Product.LaborCostRate),
        nameof(Product.PackSpec),
        $"{nameof(Product.PackSpec)}.{nameof(PackSpec.UnitPackaging)}",
        $"{nameof(Product.PackSpec)}.{nameof(PackSpec.BundledChildPackagings)}.{nameof(BundledPackaging.ChildPackaging)}",
        $"{nameof(Product.PackSpec)}.{nameof(PackSpec.NestedChildPackagings)}.{nameof(NestedPackaging.ChildPackaging)}",
        $"{nameof(Product.PackSpec)}.{nameof(PackSpec.GroupedPackagings)}.{nameof(GroupedPackaging.InnerPackaging)}"
    ];

    public static string[] MinimalIncludes { get; } =
    [
        nameof(Product.Category),
        nameof(Product.ProductType),
        nameof(Product.LaborCostRate),
        nameof(Product.PackSpec),
        $"{nameof(Product.PackSpec)}.{nameof(PackSpec.UnitPackaging)}",
    ];

    public static string[] ProductionRunIncludes { get; } =
    [
        $"{nameof(Product.PackSpec)}.UnitPackaging",
        $"{nameof(Product.PackSpec)}.NestedPackagings.Packaging",
        $"{nameof(Product.PackSpec)}.NestedPackagings.ChildPackaging",
        $"{nameof(Product.PackSpec)}.BundledChildPackagings.ChildPackaging",
        $"{nameof(Product.PackSpec)}.GroupedPackagings.InnerPackaging",
    ];
};
