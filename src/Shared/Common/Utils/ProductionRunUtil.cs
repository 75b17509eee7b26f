namespace Shared.Util;

public static class ProductionRunUtil
{
    public static string[] Includes { get; } =
    [
        $"Labels.ParentLabel",
        nameof(ProductionRun.ProductionLine),
        nameof(ProductionRun.Product),
        $"{nameof(ProductionRun.Product)}.{nameof(Product.PackSpec)}.{nameof(PackSpec.UnitPackaging)}",
        $"{nameof(ProductionRun.Product)}.{nameof(Product.PackSpec)}.{nameof(PackSpec.GroupedPackagings)}.{nameof(GroupedPackaging.InnerPackaging)}",
        $"{nameof(ProductionRun.Product)}.{nameof(Product.PackSpec)}.{nameof(PackSpec.BundledChildPackagings)}.{nameof(BundledPackaging.ChildPackaging)}",
        $"{nameof(ProductionRun.Product)}.{nameof(Product.PackSpec)}.{nameof(PackSpec.NestedChildPackagings)}.{nameof(NestedPackaging.ChildPackaging)}",
        $"{nameof(ProductionRun.Product)}.{nameof(Product.Category)}",
        "Labels.Product.PackSpec.UnitPackaging"
    ];
}
