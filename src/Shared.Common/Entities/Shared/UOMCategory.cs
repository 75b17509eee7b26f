/*
 * Names a group of units; UOMs stays null until set.
 */
using System.Collections.Generic;

namespace Shared.Common.Entities;

public class UOMCategory : BaseDbEntity
{
    public string Name { get; set; }
    public List<UOM> UOMs { get; set; }
}
