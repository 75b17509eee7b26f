using Shared.Common;
using System.ComponentModel.DataAnnotations;


namespace Shared.Common.Entities;

/// <summary>
/// Egg sizes used in packing, sorting, and grading.
/// </summary>
public class EggSize : BaseDbEntity
{
    [Required]
    [MaxLength(BaseDbEntity.MaxLengthCode)]
    public string Code { get; set; } = string.Empty;

    // When editing this table, you must also edit EggSizeListCacheKey.
    [Required]
    [MaxLength(BaseDbEntity.MaxLengthName)]
    public string Name { get; set; } = string.Empty;

    [MaxLength(BaseDbEntity.MaxLengthNotes)]
    public string Description { get; set; } = string.Empty;

    /// <summary>
    /// The minimum egg weight, in grams, of an egg in this size category (inclusive).
    /// </summary>
    [Required]
    public decimal MinWeight { get; set; }

    /// <summary>
    /// The maximum egg weight, in grams, of an egg in this size category (exclusive).
    /// If null, there is no maximum weight.
    /// </summary>
    public decimal? MaxWeight { get; set; }

    public List<Product>? Products { get; set; }

    public string Label
    {
        get
        {
            return $"{Code} | {Name}";
        }
    }
}
