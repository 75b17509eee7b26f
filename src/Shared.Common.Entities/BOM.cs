/*
 * Holds a bill of materials for one product, with its name, quantities, an optional activity
 * status and an optional list of lines.
 */
namespace Shared.Common.Entities;

using Shared.Common.Entities;
using System.Collections.Generic;

public class BOM : BaseDbEntity
{
    public string? Name { get; set; }
    public int BaseQuantity { get; set; }
    public int FreshEggQuantity { get; set; }
    public Guid? ActivityStatusId { get; set; }
    public Guid ProductId { get; set; }
    public ActivityStatus? ActivityStatus { get; set; }
    /// <summary>
    /// Nullable, so a missing list and an empty list can differ.
    /// </summary>
    public List<BOMLine>? Lines { get; set; }
}
