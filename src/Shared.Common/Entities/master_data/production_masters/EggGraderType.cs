using Shared.Common;
using System.ComponentModel.DataAnnotations;


namespace Shared.Common.Entities;

/// <summary>
/// An egg grader type is supposed to be a static table.
/// The static table is referenced by the two-layer array in EggGraderTypeDetails.cs.
/// </summary>
public class EggGraderType : BaseDbEntity
{
    // When editing this table, you must also edit EggGraderTypeListCacheKey.

    [MaxLength(BaseDbEntity.MaxLengthCode)]
    public string Code { get; set; } = string.Empty;

    [Required]
    [MaxLength(BaseDbEntity.MaxLengthName)]
    public string Name { get; set; } = string.Empty;

    [MaxLength(BaseDbEntity.MaxLengthNotes)]
    public string Description { get; set; } = string.Empty;
}
