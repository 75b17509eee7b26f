using System.Linq;

namespace Shared.Util;

public static class EggGraderUtil
{
    public static string[] EditIncludes { get; } =
    [
        nameof(EggGrader.Supplier),
        nameof(EggGrader.EggGradingRange),
        nameof(EggGrader.EggGraderGradeMappings) + "." + nameof(EggGraderGradeMapping.Grade),
        nameof(EggGrader.EggGraderLaneMappings) + "." + nameof(EggGraderLaneMapping.Grades),
        nameof(EggGrader.EggGraderLaneMappings) + "." + nameof(EggGraderLaneMapping.EggGraderLaneMappingLanes)
    ];

    public static Dictionary<int, List<int>> GetTrackLaneMappings(int numTracks, Dictionary<int, List<int>> trackGroupLaneMappings)
    {
        var trackLaneMappings = new Dictionary<int, List<int>>();
        foreach (var (trackGroup, lanes) in trackGroupLaneMappings.OrderBy(x => x.Key).ToList())
        {
            var (end, start) = (trackGroup * 2, trackGroup * 2 - 1);
            trackLaneMappings[start] = lanes;
            if (end <= numTracks)
                trackLaneMappings[end] = lanes;
        }

        return trackLaneMappings;
    }

    private static IEnumerable<int> ZoneNumberSequence(int zone, int numTracks)
    {
        var start = (zone - 1) * numTracks * 2 + 1;
        var end = start + numTracks * 2 - 1;
        for (var i = start; i <= end; i += 2)
        {
            yield return i;
            yield return i + 1;
        }
    }
}
