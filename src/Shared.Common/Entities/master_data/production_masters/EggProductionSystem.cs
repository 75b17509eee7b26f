using Shared.Common;
using System.ComponentModel.DataAnnotations;


namespace Shared.Common.Entities;

/// <summary>
/// In planned production mode on the legacy system
/// (Menu> Production Planning > Production Plans)
/// # Production Systems: There are four:
/// 1 - 0101 Cage Production System,
/// 2 – 0102 Manual Production System,
/// 3 – 0103 Barnyard Production System,
/// 4 – 0104 Free Range Production System.
/// In grading mode
/// (Menu > Upstream > Eggs Graded)
/// by choosing any of the [Go to grading] or [Go to mapping] or [Go to transfer], a drop-down list of 4 filter options constitute the production systems. Additionally, there are many egg-grading equipment listed under them. 
/// </summary>
public class EggProductionSystem : BaseDbEntity
{
    /// <summary>
    /// Production System Code, from the Business Rules document.
    /// Cage > 101
    /// Manual > 102
    /// Barnyard > 103
    /// Free Range > 104
    /// </summary>
    [Required]
    public int Code { get; set; }

    // When editing this table, you must also edit EggProductionSystemListCacheKey.

    [Required]
    [MaxLength(BaseDbEntity.MaxLengthName)]
    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// Unlike Name, this has no Required attribute, so it may be left blank. It starts as an empty
    /// string rather than null and uses the longer notes length limit.
    /// </summary>
    [MaxLength(BaseDbEntity.MaxLengthNotes)]
    public string Description { get; set; } = string.Empty;

    /// <summary>
    /// This has no initializer, so it stays null until it is assigned. Callers must check for null
    /// before iterating, and should treat null and an empty list as different states.
    /// </summary>
    public List<Product>? Products { get; set; }
}
