/*
 * Links an egg grader to a location; both keys are nullable, so either side may be unset.
 */
using System.ComponentModel.DataAnnotations.Schema;


namespace Shared.Common.Entities;

public class EggGraderLayingHouse : BaseDbEntity
{
    [ForeignKey("EggGrader")]
    public Guid? EggGraderId { get; set; }

    [ForeignKey("Location")]
    public Guid? LocationId { get; set; }

    public EggGrader? EggGrader { get; set; }
    
    public Location? Location { get; set; }
}
