/*
 * Stores one numbered level of a pack spec and the materials listed for that level.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Shared.Common.Enums;

namespace Shared.Common.Entities;
public class PackSpecLevel : BaseDbEntity
{
    public Guid? PackSpecId { get; set; }

    public int LevelNumber { get; set; }

    public PackSpec PackSpec { get; set; }
    
    public List<PackSpecMaterial> PackSpecMaterials { get; set; }
}
