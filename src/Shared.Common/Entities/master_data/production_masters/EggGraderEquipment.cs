using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Shared.Common.Entities;

public class EggGraderEquipment : BaseDbEntity
{
    [ForeignKey("EggGrader")]
    [Required]
    public Guid? EggGraderId { get; set; }

    /// <summary>
    /// A free text denoting the name in the format of equipment name (zone).
    /// The equipment is usually the same for every egg grader.
    /// </summary>
    [Required]
    [MaxLength(BaseDbEntity.MaxLengthName)]
    public string Name { get; set; }

    /// <summary>
    /// A number that denotes the zone in the egg grader.
    /// </summary>
    [Required]
    public int EggGraderZone { get; set; }

    public EggGrader? EggGrader { get; set; }

    public List<EggGraderEquipmentConsumable>? EggGraderEquipmentConsumables { get; set; }
}
