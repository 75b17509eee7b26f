/*
 * Describes one stock movement: a quantity of a product moved in a direction at a location on a
 * date, tied to its document and optionally to packaging, a handling unit, lots and a production
 * batch. Each Guid key sits beside a navigation property that the loader is expected to fill. The
 * computed members at the end read through those navigations, so Document, Product and Location
 * must be loaded before ProductUOM, FromLocation, ToLocation, Customer or Supplier are read.
 */
using System.Text.Json.Serialization;
using Data.Entities.Enums;
using Shared.Common.Entities;

namespace Shared.Common.Models;

public class StockMovement
{
    public required Guid MovementId { get; set; }
    public required Guid DocumentId { get; set; }
    public required Guid ProductId { get; set; }
    /// <summary>
    /// JsonIgnoreCondition.Never makes these keys serialize even when null or default, overriding
    /// any global ignore setting on the serializer options.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public required Guid? ProductPackagingId { get; set; }
    public required Guid LocationId { get; set; }
    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public required Guid? CounterpartLocationId { get; set; }
    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public required Guid UOMId { get; set; }
    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public required Guid? HandlingUnitId { get; set; }
    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public required Guid? LotId { get; set; }
    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public required Guid? OutputLotId { get; set; }
    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public required Guid? ProductionBatchId { get; set; }

    public required DateTime Date { get; set; }

    public decimal Quantity { get; set; }
    public decimal UOMFactor { get; set; }
    public string? Type { get; set; }
    public StockStatus Status { get; set; }

    public required StockMovementDirection Direction { get; set; }
    public decimal Available { get; set; }
    public decimal Total { get; set; }

    public Document Document { get; set; } = null!;
    public Product Product { get; set; } = null!;
    public ProductPackaging? ProductPackaging { get; set; }
    public Location Location { get; set; } = null!;
    public Location? CounterpartLocation { get; set; }
    public UOM UOM { get; set; } = null!;
    public HandlingUnit? HandlingUnit { get; set; }
    public Lot? Lot { get; set; }
    public Lot? OutputLot { get; set; }
    public ProductionBatch? ProductionBatch { get; set; }

    /// <summary>
    /// Uses the product's unit when it has one and falls back to the movement's own UOM otherwise.
    /// </summary>
    public UOM ProductUOM => Product.UOM ?? UOM;

    /// <summary>
    /// FromLocation is the counterpart when one is set, else Location. ToLocation is Location, and
    /// uses the counterpart only if Location is null. With no counterpart, both resolve to
    /// Location.
    /// </summary>
    public Location FromLocation => CounterpartLocation ?? Location;
    public Location ToLocation => Location ?? CounterpartLocation;

    /// <summary>
    /// The null-forgiving operator only silences the compiler, so these return null when the
    /// document has no customer or supplier. They throw only if Document itself was never loaded.
    /// </summary>
    public Customer Customer => Document.Customer!;
    public Supplier Supplier => Document.Supplier!;
}
