using Shared.Common.Enums;

namespace Shared.Common.ValueObjects;

/// <summary>
/// Represents a carrier type.
/// </summary>
public sealed partial record CarrierType
{
    private static readonly List<CarrierType> _all = [];
    
    public static readonly CarrierType Internal = new(CarrierTypeCode.IN, "Internal");
    public static readonly CarrierType External = new(CarrierTypeCode.EX, "External");

    /// <summary>
    /// The unique code for the carrier type.
    /// </summary>
    public CarrierTypeCode Code { get; }

    /// <summary>
    /// The display name of the carrier type.
    /// </summary>
    public string Name { get; }

    private CarrierType(CarrierTypeCode code, string name)
    {
        Code = code;
        Name = name;
        _all.Add(this);
    }

    public static CarrierType GetCarrierType(CarrierTypeCode code) => _all.Single(x => x.Code == code);
}
