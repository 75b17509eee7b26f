/*
 * Compares a packaging material's required quantity with the quantity on hand. Product, unit and
 * required quantity are fixed at initialization, while the available quantity can be changed
 * afterwards.
 */
using Shared.Common.Entities;

namespace Shared.Common.Models;

public class PackagingMaterialStockModel
{
    private readonly Product _product;
    private readonly UOM _uom;
    private readonly decimal _requiredQuantity;
    private decimal _availableQuantity;

    public required Product Product { get => _product; init => _product = value; }
    public required UOM UOM { get => _uom; init => _uom = value; }
    public required decimal RequiredQuantity { get => _requiredQuantity; init => _requiredQuantity = value; }
    public required decimal AvailableQuantity { get => _availableQuantity; set => _availableQuantity = value; }

    /// <summary>
    /// Equal amounts count as enough: with 5 required and 5 available the result is Green, while
    /// 4.9 available gives Red.
    /// </summary>
    public string Color => _availableQuantity >= _requiredQuantity ? "Green" : "Red";
}
