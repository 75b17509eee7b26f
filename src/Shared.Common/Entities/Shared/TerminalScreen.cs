/*
 * Defines a screen record with a name, a code and an active flag, plus fixed code strings and Guid
 * ids for the known screens. Static lists group the production codes into a main set and a
 * satellite set, and a third list joins both into all four production codes.
 */
using System;
using System.Collections.Generic;

namespace Shared.Common.Entities;

public class TerminalScreen : BaseDbEntity
{
    /// <summary>
    /// Twelve code strings; each has a Guid field below with the same name prefix.
    /// </summary>
    public const string EggEntryCode = "eggEntry";
    public const string EggsReceiptCode = "eggsReceipt";
    public const string EggTransportCode = "eggTransport";
    public const string InternalMovementCode = "internalMovement";
    public const string PackingMaterialTransportCode = "packingMaterialTransport";
    public const string ProductionCode = "production";
    public const string ProductionByproductsCode = "productionByproducts";
    public const string ProductionConfirmationCode = "productionConfirmation";
    public const string ProductionReplenishmentsCode = "productionReplenishments";
    public const string ShippingCode = "shipping";
    public const string SupplierReceiptCode = "supplierReceipt";
    public const string TransportReceiptCode = "transportReceipt";

    /// <summary>
    /// Main set, in order: production, then productionConfirmation.
    /// </summary>
    public static readonly List<string> ProductionMainCodes =
    [
        ProductionCode,
        ProductionConfirmationCode
    ];

    public static readonly List<string> ProductionSatelliteCodes =
    [
        ProductionByproductsCode,
        ProductionReplenishmentsCode
    ];

    /// <summary>
    /// Static initializers run in declaration order, so both source lists must stay above this
    /// line, or the spread would meet null and throw. The result is production,
    /// productionConfirmation, productionByproducts, productionReplenishments. It is copied once at
    /// type initialization, so later changes to the source lists don't reach it.
    /// </summary>
    public static readonly List<string> ProductionCodes = [.. ProductionMainCodes, .. ProductionSatelliteCodes];

    /// <summary>
    /// Each Guid.Parse runs once when the type initializes; a malformed literal would throw on
    /// first use of the class.
    /// </summary>
    public static readonly Guid EggEntryId = Guid.Parse("c1a1a267-eedc-4a59-ac86-fd3ce853b234");
    public static readonly Guid EggsReceiptId = Guid.Parse("c34c397f-b8b7-439c-8d58-23052ba92fc9");
    public static readonly Guid EggTransportId = Guid.Parse("c67eac94-b5a2-49c0-9c33-174e0152ca36");
    public static readonly Guid InternalMovementId = Guid.Parse("20b23022-182b-4296-a127-bfc7bc6f8f28");
    public static readonly Guid PackingMaterialTransportId = Guid.Parse("5911519f-2b12-4c32-ac03-43688ceaa364");
    public static readonly Guid ProductionId = Guid.Parse("7c6a18e5-3c9a-4b82-9f2b-7c5a9f2483cd");
    public static readonly Guid ProductionByproductsId = Guid.Parse("7b639b06-14b9-44a1-83c1-c19a66776def");
    public static readonly Guid ProductionConfirmationId = Guid.Parse("5c18b202-5eda-4c8b-bf05-5bc379454535");
    public static readonly Guid ProductionReplenishmentsId = Guid.Parse("9d4e2f8b-5c7a-4f3d-b8e1-8e7d4f5c3b2a");
    public static readonly Guid ShippingId = Guid.Parse("cf4eee46-42e6-492f-8042-20ae20f64d2e");
    public static readonly Guid SupplierReceiptId = Guid.Parse("3ee30e44-b530-461c-9e52-58d3269175e6");
    public static readonly Guid TransportReceiptId = Guid.Parse("d40d0d7f-7c83-4c9f-957e-9c62b23c681b");

    /// <summary>
    /// IsActive is stored per row, and nothing in this class filters on it.
    /// </summary>
    public string Name { get; set; }
    public string Code { get; set; }
    public bool IsActive { get; set; }
}
