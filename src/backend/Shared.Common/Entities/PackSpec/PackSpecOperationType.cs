/*
 * Links a pack spec to one operation type, storing only the enum code and rebuilding the matching
 * OperationType object when read.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Shared.Common.Enums;
using Shared.Common.ValueObjects;

namespace Shared.Common.Entities;

public class PackSpecOperationType : BaseDbEntity
{
    public Guid? PackSpecId { get; set; }

    public OperationTypeCode OperationTypeCode { get; set; }

    /// <summary>
    /// Not stored: each read calls OperationType.FromCode on the current OperationTypeCode, so
    /// changing the code changes this value.
    /// </summary>
    [NotMapped]
    public OperationType OperationType => OperationType.FromCode(OperationTypeCode);

    public PackSpec PackSpec { get; set; }
}
