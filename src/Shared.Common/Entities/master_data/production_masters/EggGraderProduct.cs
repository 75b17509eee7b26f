using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Shared.Common.Entities;

public class EggGraderProduct : BaseDbEntity
{
    [ForeignKey("EggGrader")]
    [Required]
    public Guid? EggGraderId { get; set; }

    /// <summary>
    /// A free text denoting the code of an egg grader product.
    /// Normally format as Track Group.
    /// </summary>
    [Required]
    [MaxLength(BaseDbEntity.MaxLengthCode)]
    public string Code { get; set; }

    /// <summary>
    /// A free text denoting the name of an egg grader product.
    /// Normally format as Track Group (channel).
    /// </summary>
    [MaxLength(BaseDbEntity.MaxLengthName)]
    public string Name { get; set; } = string.Empty;

    [MaxLength(BaseDbEntity.MaxLengthNotes)]
    public string Description { get; set; } = string.Empty;

    public EggGrader? EggGrader { get; set; }

    public List<EggGraderProductMapping>? EggGraderProductMappings { get; set; }
}
