/*
 * Links a pack spec to one location; each row holds both keys and their navigation properties.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Shared.Common.Entities;

public class PackSpecWarehouse : BaseDbEntity
{
    public Guid? PackSpecId { get; set; }
    
    public Guid? LocationId { get; set; }
    
    public PackSpec PackSpec { get; set; }
    
    public Location Location { get; set; }
}
