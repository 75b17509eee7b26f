using Shared.Common.Enums;

namespace Shared.Common.ValueObjects;

public sealed partial record EggProducerType
{
    private static readonly List<EggProducerType> _all = [];

    public static readonly EggProducerType Internal = new(EggProducerTypeCode.Internal, "Internal", true);
    public static readonly EggProducerType External = new(EggProducerTypeCode.External, "External", false);

    public EggProducerTypeCode Code { get; }
    public string Name { get; }
    public bool CanBeUsedInPackSpec { get; }
}
