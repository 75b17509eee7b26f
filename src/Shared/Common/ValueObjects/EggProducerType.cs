/*
 * Fixed egg producer types, each registered on construction so FromCode can map a code back to its
 * instance.
 */
using Shared.Common.Enums;

namespace Shared.Common.ValueObjects;

public sealed partial record EggProducerType
{
    /// <summary>
    /// Must stay above the instances, because static initializers run in textual order and their
    /// constructors add to this list.
    /// </summary>
    private static readonly List<EggProducerType> _all = [];

    public static readonly EggProducerType Internal = new(EggProducerTypeCode.Internal, "Internal", true);
    public static readonly EggProducerType External = new(EggProducerTypeCode.External, "External", false);

    public EggProducerTypeCode Code { get; }
    public string Name { get; }
    public bool CanBeUsedInPackSpec { get; }

    private EggProducerType(EggProducerTypeCode code, string name, bool canBeUsedInPackSpec)
    {
        Code = code;
        Name = name;
        CanBeUsedInPackSpec = canBeUsedInPackSpec;
        _all.Add(this);
    }

    public static EggProducerType FromCode(EggProducerTypeCode code) => _all.Single(x => x.Code == code);
}
