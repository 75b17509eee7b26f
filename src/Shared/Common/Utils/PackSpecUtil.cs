namespace Shared.Util;

public static class PackSpecUtil
{
    public static string[] EditIncludes { get; } =
    [
        nameof(PackSpec.UnitPackaging),
        nameof(PackSpec.GroupedPackagings) + "." + nameof(GroupedPackaging.InnerPackaging),
        nameof(PackSpec.NestedChildPackagings) + "." + nameof(NestedPackaging.ChildPackaging),
        nameof(PackSpec.BundledChildPackagings) + "." + nameof(BundledPackaging.ChildPackaging)
    ];
}
