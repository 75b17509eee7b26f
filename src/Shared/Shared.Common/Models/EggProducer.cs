/*
 * Describes an egg producer whose code, production system, location and supplier are set at
 * initialization. The supplier name and the producer type are not stored; they are derived from
 * the supplier and the type code each time they are read.
 */
using System.Text.Json.Serialization;
using Shared.Common.Entities;
using Shared.Common.Enums;
using Shared.Common.ValueObjects;

namespace Shared.Common.Models;

public class EggProducer
{
    private readonly string _supplierName;
    private readonly EggProducerTypeCode _eggProducerTypeCode;
    private readonly EggProductionSystem _eggProductionSystem;
    private readonly Location _location;
    private readonly Supplier _supplier;

    public required string Code { get; init; }
    public string SupplierName => _supplier.Name;
    public string Description { get; }

    [JsonIgnore]
    public required EggProducerTypeCode EggProducerTypeCode{ get; init; }

    public required EggProductionSystem EggProductionSystem { get; init; }
    public required Location Location { get; init; }
    public required Supplier Supplier { get => _supplier; init => _supplier = value; }

    /// <summary>
    /// Resolved from EggProducerTypeCode on each read. The code itself is kept out of JSON by
    /// JsonIgnore.
    /// </summary>
    public EggProducerType EggProducerType => EggProducerType.FromCode(EggProducerTypeCode);

}
