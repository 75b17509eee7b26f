/*
 * Pairs a UOM with two factors and sales and purchase flags; every property is required and
 * init-only, so each is set at construction.
 */
using Shared.Common.Entities;

namespace Shared.Common.Models;

public class UomOption
{
    public required UOM Uom { get; init; }
    public required decimal UomFactor { get; init; }
    public required decimal ToBaseFactor { get; init; }
    public required bool UseInSales { get; init; }
    public required bool UseInPurchase { get; init; }
    public required bool IsDefaultSalesUom { get; init; }
    public required bool IsDefaultPurchaseUom { get; init; }
}
