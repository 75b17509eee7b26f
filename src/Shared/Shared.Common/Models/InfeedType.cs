/*
 * Defines a closed set of infeed types, each pairing an InfeedTypeCode with a display name, built
 * through a private constructor.
 */
using System.Collections.Generic;
using Shared.Common.Enums;

namespace Shared.Common.Models;

public partial class InfeedType
{
    readonly InfeedTypeCode _code;
    private readonly string _name;

    public static readonly InfeedType Accumulator = new(InfeedTypeCode.Accumulator, "Acumulador");
    public static readonly InfeedType Loader = new(InfeedTypeCode.Loader, "Carregador Automático");

    /// <summary>
    /// Must follow both instance fields, because static initializers run top to bottom and earlier
    /// references would still be null.
    /// </summary>
    private static readonly List<InfeedType> _all = [Accumulator, Loader];

    public InfeedTypeCode Code => _code;
    public string Name => _name;

    private InfeedType(InfeedTypeCode code, string name)
    {
        _code = code;
        _name = name;
    }

}
