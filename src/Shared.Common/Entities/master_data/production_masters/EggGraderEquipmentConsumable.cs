using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Shared.Common.Entities;

public class EggGraderEquipmentConsumable : BaseDbEntity
{
    [ForeignKey("EggGraderEquipment")]
    [Required]
    public Guid? EggGraderEquipmentId { get; set; }

    [ForeignKey("Product")]
    [Required]
    public Guid? ProductId { get; set; }

    /// <summary>
    /// The rate of consumption of the consumable per thousand eggs graded.
    /// </summary>
    [Required]
    public decimal RatePerThousandEggs { get; set; }

    [ForeignKey("UOM")]
    [Required]
    public Guid? UOMId { get; set; }

    [Required]
    public bool Active { get; set; } = true;

    public EggGraderEquipment? EggGraderEquipment { get; set; }

    public Product? Product { get; set; }

    public UOM? UOM { get; set; }

    // To denote based on the csv Grading File Template,
    // Code > StringId
    // Description > Product Consumable Code
    // UOM > UOMCode
    // RatePerThousandEggs > ConsumptionRatePerThousand
}
