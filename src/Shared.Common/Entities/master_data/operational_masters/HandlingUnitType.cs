using Shared.Common;
using System.ComponentModel.DataAnnotations;


namespace Shared.Common.Entities;

/// <summary>
/// An example of an HU type would be a pallet containing 90 baked product cartons.
/// </summary>
public class HandlingUnitType : BaseDbEntity
{
    public static readonly string PalletCode = "PLT";
    public static readonly Guid PalletId = Guid.Parse("02245558-9e47-43bc-9b43-8ecd89c9ef6a");

    [MaxLength(BaseDbEntity.MaxLengthCode)]
    public string Code { get; set; } = string.Empty;

    // When editing this table, you must also edit HandlingUnitTypeListCacheKey.

    [Required]
    [MaxLength(BaseDbEntity.MaxLengthName)]
    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// The default quantity of the HU.
    /// </summary>
    public double Quantity { get; set; } = 0;

    [Required]
    public bool Active { get; set; } = false;
}
