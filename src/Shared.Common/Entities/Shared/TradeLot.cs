/*
 * Describes a trade lot by code, production date and producer type code; EggProducerType has no
 * setter or initializer here.
 */
using Shared.Common.Enums;
using Shared.Common.ValueObjects;
using System;

namespace Shared.Common.Entities;

public class TradeLot : BaseDbEntity
{
    public string Code { get; set; }
    public DateTime ProductionDate { get; set; }
    public EggProducerTypeCode EggProducerTypeCode { get; set; }
    public EggProducerType EggProducerType { get; }
}
