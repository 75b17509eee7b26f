using System.ComponentModel.DataAnnotations.Schema;


namespace Shared.Common.Entities;

/// <summary>
/// A many-to-many mapping between egg graders and production systems.
/// A production system can have many egg graders (e.g. cage production system with so many cage sizes.
/// Or manual production system with the same automatic egg grader ID in case of downtime).
/// </summary>
public class EggGraderProductionSystemMapping : BaseDbEntity
{
    [ForeignKey("EggGrader")]
    public Guid? EggGraderId { get; set; }

    [ForeignKey("EggProductionSystem")]
    public Guid? EggProductionSystemId { get; set; }

    /// <summary>
    /// The egg grader ID as a string, used here just in case number is too large to be represented even as unsigned integer.
    /// </summary>
    public string EggGraderStringId { get; set; } = string.Empty;

    public EggGrader? EggGrader { get; set; }

    public EggProductionSystem? EggProductionSystem { get; set; }
}
