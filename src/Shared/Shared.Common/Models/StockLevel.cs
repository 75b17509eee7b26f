/*
 * Holds stock quantity shapes. RawStockLevel carries keys and quantities per product, location,
 * packaging, handling unit, lot, batch, UOM and status. StockLevel carries loaded entities with
 * quantity and availability in both the stock UOM and the base UOM. StockBalance combines on-hand
 * stock with expected inflows and outflows into a forecast.
 */
using System.Text.Json.Serialization;
using Data.Entities.Enums;
using Shared.Common.Entities;

namespace Shared.Common.Models;

public class RawStockLevel
{
    public required Guid ProductId { get; set; }
    /// <summary>
    /// These nullable keys are written even when null, overriding any global ignore-null setting.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public required Guid? ProductPackagingId { get; set; }
    public required Guid LocationId { get; set; }
    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public required Guid? HandlingUnitId { get; set; }
    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public required Guid? LotId { get; set; }
    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public required Guid? ProductionBatchId { get; set; }
    public required Guid UOMId { get; set; }
    public required StockStatus Status { get; set; }

    public required decimal Quantity { get; set; }
    public required decimal UOMFactor { get; set; }
    public required decimal BaseQuantity { get; set; }

    public Product Product { get; set; } = null!;
    public ProductPackaging? ProductPackaging { get; set; }
    public Location Location { get; set; } = null!;
    public HandlingUnit? HandlingUnit { get; set; }
    public Lot? Lot { get; set; }
    public ProductionBatch? ProductionBatch { get; set; }
    public UOM UOM { get; set; } = null!;

    public UOM BaseUOM { get; set; } = null!;

    /// <summary>
    /// Built from ProductId alone, so it works even when the Product navigation is not loaded.
    /// </summary>
    public string Name => $"{ProductId}";
}

public class StockBalance
{
    public decimal OnHand { get; set; }
    public decimal Incoming { get; set; }
    public decimal InTransit { get; set; }
    public decimal Outgoing { get; set; }
    /// <summary>
    /// Incoming and in-transit stock add to on-hand, and outgoing subtracts. For example, 10 on
    /// hand, 5 incoming, 2 in transit and 4 outgoing forecast 13.
    /// </summary>
    public decimal Forecasted => OnHand + Incoming + InTransit - Outgoing;
}

public class StockLevel
{
    public required Product Product { get; set; }
    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public required ProductPackaging? ProductPackaging { get; set; }
    public required Location Location { get; set; }
    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public required HandlingUnit? HandlingUnit { get; set; }
    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public required Lot? Lot { get; set; }
    public required UOM UOM { get; set; }
    public required decimal Quantity { get; set; }
    /// <summary>
    /// Available sits beside Quantity in UOM. BaseQuantity and BaseAvailable restate those figures
    /// in BaseUOM, and UOMFactor is carried alongside them.
    /// </summary>
    public required decimal Available { get; set; }

    public required UOM BaseUOM { get; set; }
    public required decimal BaseQuantity { get; set; }
    public required decimal BaseAvailable { get; set; }

    public required decimal UOMFactor { get; set; }

    /// <summary>
    /// Falls back to the product's Id as text when Name is null. A null Product gives an empty
    /// string.
    /// </summary>
    public string Name => Product?.Name ?? $"{Product?.Id}";
}
