/*
 * Lists the path from a supplier to each linked product type.
 */
namespace Shared.Util;

public static class SupplierUtil
{
    public static string[] Includes { get; } =
    [
        nameof(Supplier.SupplierProductTypes) + "." + nameof(SupplierProductType.ProductType),
    ];
}
