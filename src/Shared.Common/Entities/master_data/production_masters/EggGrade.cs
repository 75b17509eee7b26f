using System.ComponentModel.DataAnnotations;

namespace Shared.Common.Entities;

/// <summary>
/// In planned production mode on the legacy system
/// (Menu > Production Planning > Production Plans)
/// there are two egg grades (Egg Grade A and Egg Grade B) seen on the product and the product packaging page.
/// </summary>
public class EggGrade : BaseDbEntity
{
    public const string A = "A";
    public static readonly Guid AId = Guid.Parse("910ceb15-ae39-46d9-88a3-7282183961a9");
    public const string B = "B";
    public static readonly Guid BId = Guid.Parse("6ee143a4-fd0c-47a4-bdcc-548294961ed2");


    /// <summary>
    /// Egg Grade, either A or B.
    /// </summary>
    [Required]
    public string Code { get; set; } = string.Empty;

    // When editing this table, you must also edit EggGradeListCacheKey.

    [Required]
    [MaxLength(BaseDbEntity.MaxLengthName)]
    public string Name { get; set; } = string.Empty;

    [MaxLength(BaseDbEntity.MaxLengthNotes)]
    public string Description { get; set; } = string.Empty;

    public List<Product>? Products { get; set; }
}
