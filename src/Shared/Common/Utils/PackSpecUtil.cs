/*
 * Lists the dotted navigation path from a pack spec down to each material's product.
 */
namespace Shared.Util;

public static class PackSpecUtil
{
    public static string[] EditIncludes { get; } =
    [
        nameof(PackSpec.PackSpecLevels) + "." + nameof(PackSpecLevel.PackSpecMaterials) + "." + nameof(PackSpecMaterial.Product)
    ];
}
