/*
 * Describes one stock position: a product and packaging at a location, optionally tied to a
 * handling unit, lot, production batch and unit of measure, with a stock status and quantities.
 * All reference properties and Status are required at initialization. Quantity, UOMFactor and
 * BaseQuantity are not required and stay zero unless set. Name turns these fields into a one-line
 * display label.
 */
using Shared.Common.Entities;
using Data.Entities.Enums;

namespace Shared.Common.Models;

public class RawStockLevelOld
{
    private Product _product;
    private ProductPackaging _productPackaging;
    private Location _location;
    private HandlingUnit? _handlingUnit;
    private Lot? _lot;
    private ProductionBatch? _productionBatch;
    private UOM? _uom;
    private StockStatus _status;
    private decimal _quantity, _uomFactor;
    private UOM _baseUOM;
    private decimal _baseQuantity;

    public required Product Product { get => _product; set => _product = value; }
    public required ProductPackaging ProductPackaging { get => _productPackaging; set => _productPackaging = value; }
    public required Location Location { get => _location; set => _location = value; }
    public required HandlingUnit? HandlingUnit { get => _handlingUnit; set => _handlingUnit = value; }
    public required Lot? Lot { get => _lot; set => _lot = value; }
    public required ProductionBatch? ProductionBatch { get => _productionBatch; set => _productionBatch = value; }
    public required UOM? UOM { get => _uom; set => _uom = value; }
    public required StockStatus Status { get => _status; set => _status = value; }
    public decimal Quantity { get => _quantity; set => _quantity = value; }
    public decimal UOMFactor { get => _uomFactor; set => _uomFactor = value; }
    public required UOM BaseUOM { get => _baseUOM; set => _baseUOM = value; }
    public decimal BaseQuantity { get => _baseQuantity; set => _baseQuantity = value; }
    /// <summary>
    /// Quantity is shown in BaseUOM. When UOM is set and has a different Id, Quantity times
    /// UOMFactor is appended in UOM, so a quantity of 10 with factor 12 reads "10 &lt;base&gt; =
    /// 120 &lt;uom&gt;". A missing handling unit leaves an empty segment, and a missing lot shows
    /// N/A.
    /// </summary>
    public string Name => $"{Location.Name} {(HandlingUnit != null ? HandlingUnit.HandlingUnitIdentifier : "")}: {Product.Name} (Lote: {(Lot != null ? Lot.Code : "N/A")}, Qty: {Quantity} {BaseUOM.Name}{(BaseUOM != null && UOM != null && BaseUOM.Id != UOM.Id ? $" = {Quantity * UOMFactor} {UOM.Name}" : "")}";
}
