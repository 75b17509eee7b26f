/*
 * Fixed set of operation types, each registered in a shared list as it is constructed so FromCode
 * can map an enum code back to its single instance. CanBeUsedInPackSpec is true for Internal,
 * External, Hatchery, ProductionIn and ProductionOut.
 */
using Shared.Common.Enums;

namespace Shared.Common.ValueObjects;

public sealed partial record OperationType
{
    /// <summary>
    /// Declared before the instances because static initializers run in textual order; placed after
    /// them, the list would still be null when the constructors call Add.
    /// </summary>
    private static readonly List<OperationType> _all = [];

    public static readonly OperationType Incoming = new(OperationTypeCode.IN, "Incoming", false);
    public static readonly OperationType Outgoing = new(OperationTypeCode.OUT, "Outgoing", false);
    public static readonly OperationType Internal = new(OperationTypeCode.IN_OUT, "Internal", true);
    public static readonly OperationType External = new(OperationTypeCode.EXT, "External", true);
    public static readonly OperationType Hatchery = new(OperationTypeCode.HT, "Hatchery", true);
    public static readonly OperationType Adjustment = new(OperationTypeCode.AJ, "Adjustment", false);
    public static readonly OperationType Production = new(OperationTypeCode.PR, "Production", false);
    public static readonly OperationType ProductionIn = new(OperationTypeCode.PR_IN, "Production Input", true);
    public static readonly OperationType ProductionOut = new(OperationTypeCode.PR_OUT, "Production Output", true);

    public OperationTypeCode Code { get; }

    public string Name { get; }

    public bool CanBeUsedInPackSpec { get; }

    private OperationType(OperationTypeCode code, string name, bool canBeUsedInPackSpec)
    {
        Code = code;
        Name = name;
        CanBeUsedInPackSpec = canBeUsedInPackSpec;
        _all.Add(this);
    }

    /// <summary>
    /// Single throws when no instance, or more than one, has the code.
    /// </summary>
    public static OperationType FromCode(OperationTypeCode code) => _all.Single(x => x.Code == code);
}
