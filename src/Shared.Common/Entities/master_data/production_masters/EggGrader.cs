using Shared.Common;
using Shared.Util;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Shared.Common.Entities;


public class EggGrader : BaseDbEntity
{
    // When editing this table, you must also edit EggGraderListCacheKey.

    [Required]
    [MaxLength(BaseDbEntity.MaxLengthCode)]
    public string Code { get; set; }

    [Required]
    [MaxLength(BaseDbEntity.MaxLengthName)]
    public string Name { get; set; }

    /// <summary>
    /// A unique identifier for the egg grader.
    /// </summary>
    [Required]
    public ulong MachineNumber { get; set; }

    public string ImportPath { get; set; } = string.Empty;
    public string ExportPath { get; set; } = string.Empty;

    /// <summary>
    /// Indicates whether the egg grader has an accumulator.
    /// </summary>
    public bool HasAccumulator { get; set; } = false;

    /// <summary>
    /// The number of tracks in the egg grader.
    /// </summary>
    [Required]
    public int NumTracks { get; set; } = 0;

    /// <summary>
    /// The number of lanes in the egg grader.
    /// </summary>
    [Required]
    public int NumLanes { get; set; } = 0;

    /// <summary>
    /// The mapping between tracks and lane groups, represented as a string.
    /// For example: T1-G1|T2-G1|T3-G2|T4-G2
    /// </summary>
    public string? TrackGroupLaneMappingStr { get; set; }

    /// <summary>
    /// Track -> lane groups, from <see cref="TrackGroupLaneMappingStr"/>.
    /// </summary>
    [NotMapped]
    public Dictionary<int, List<int>> TrackLaneMappings =>
        EggGraderUtil.GetTrackLaneMappings(NumTracks, EggGraderUtil.ParseTrackGroupLaneMappings(TrackGroupLaneMappingStr) ?? []);

    [ForeignKey("EggGraderType")]
    public Guid? EggGraderTypeId { get; set; }

    [ForeignKey("PackingCenterLocation")]
    public Guid? PackingCenterLocationId { get; set; }

    [ForeignKey("VirtualLocation")]
    public Guid? VirtualLocationId { get; set; }

    public EggGraderType? EggGraderType { get; set; }

    public Location? PackingCenterLocation { get; set; }

    public Location? VirtualLocation { get; set; }

    public List<EggGraderLayingHouse>? LayingHouses { get; set; }

    public List<EggGraderEquipment>? EggGraderEquipments { get; set; }

    public List<EggGraderProduct>? EggGraderProducts { get; set; }

    public List<EggGraderProductMapping>? EggGraderProductMappings { get; set; }

    // To denote based on the csv Grading File Template,
    // string > Code
    // ulong > MachineNumber
    // string > ImportPath
    // string > ExportPath
    // bool > HasAccumulator
    // int > NumTracks
    // int > NumLanes
    // string > TrackGroupLaneMappingStr
}
