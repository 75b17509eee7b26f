/*
 * Ties an egg grader, an egg grader product and a Product together in one row; every key is
 * nullable, so any link may be absent.
 */
using System.ComponentModel.DataAnnotations.Schema;


namespace Shared.Common.Entities;

public class EggGraderProductMapping : BaseDbEntity
{
    [ForeignKey("EggGrader")]
    public Guid? EggGraderId { get; set; }

    [ForeignKey("EggGraderProduct")]
    public Guid? EggGraderProductId { get; set; }

    [ForeignKey("Product")]
    public Guid? ProductId { get; set; }

    public EggGrader? EggGrader { get; set; }

    public EggGraderProduct? EggGraderProduct { get; set; }

    public Product? Product { get; set; }
}
