/*
 * Lists stock tracking kinds by code, with string constants for no, quantity and lot tracking.
 */
namespace Shared.Common.Entities;

public class StockTrackingType : BaseDbEntity
{
    #region Constants

    public const string None = "none";
    public const string Quantity = "quantity";
    public const string Lot = "lot";

    #endregion Constants

    #region Properties

    public string? Code { get; set; }

    public string? Name { get; set; }

    #endregion Properties
}
