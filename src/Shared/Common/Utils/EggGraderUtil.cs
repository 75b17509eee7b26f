/*
 * Converts egg grader track settings between forms. ParseTrackGroupLaneMappings reads the text
 * form into lists of lane groups per track group, the shape that GetTrackLaneMappings expands into
 * per-track entries. EditIncludes holds the dotted path to a grader's mapped products, built from
 * nameof so member renames carry over.
 */
using System.Linq;
using System.Text.RegularExpressions;

namespace Shared.Util;

public static class EggGraderUtil
{
    public static string[] EditIncludes { get; } =
    [
        nameof(EggGrader.EggGraderProductMappings) + "." + nameof(EggGraderProductMapping.Product)
    ];

    public static Dictionary<int, List<int>> GetTrackLaneMappings(int numTracks, Dictionary<int, List<int>> trackGroupLaneMappings)
    {
        var trackLaneMappings = new Dictionary<int, List<int>>();
        foreach (var (trackGroup, lanes) in trackGroupLaneMappings.OrderBy(x => x.Key).ToList())
        {
            // Group g covers tracks 2g-1 and 2g, both keyed to the same list instance; with
            // numTracks 3 and groups {1:[1], 2:[2]}, tracks 1 and 2 get [1], track 3 gets [2] and
            // track 4 is dropped.
            var (end, start) = (trackGroup * 2, trackGroup * 2 - 1);
            trackLaneMappings[start] = lanes;
            if (end <= numTracks)
                trackLaneMappings[end] = lanes;
        }

        return trackLaneMappings;
    }

    /// <summary>
    /// Parses <c>T&lt;trackGroup&gt;-G&lt;laneGroup&gt;</c> items joined by <c>|</c> (e.g. <c>T1-G1|T2-G1|T3-G2</c>)
    /// into track group -> lane groups. Empty for an empty string; null when an item is malformed.
    /// </summary>
    public static Dictionary<int, List<int>>? ParseTrackGroupLaneMappings(string? trackGroupLaneMappingStr)
    {
        var trackGroupLaneMappings = new Dictionary<int, List<int>>();
        if (string.IsNullOrWhiteSpace(trackGroupLaneMappingStr))
            return trackGroupLaneMappings;

        // Empty pieces, such as one left by a trailing bar, fail the pattern and make the whole
        // result null.
        foreach (var item in trackGroupLaneMappingStr.Split('|', StringSplitOptions.TrimEntries))
        {
            var match = Regex.Match(item, @"^T(\d+)-G(\d+)$");
            if (!match.Success)
                return null;

            var trackGroup = int.Parse(match.Groups[1].Value);
            if (!trackGroupLaneMappings.TryGetValue(trackGroup, out var laneGroups))
                trackGroupLaneMappings[trackGroup] = laneGroups = [];
            laneGroups.Add(int.Parse(match.Groups[2].Value));
        }

        return trackGroupLaneMappings;
    }

    private static IEnumerable<int> ZoneNumberSequence(int zone, int numTracks)
    {
        // Zone z covers 2*numTracks consecutive numbers from (z-1)*2*numTracks+1; zone 2 with 3
        // tracks yields 7 through 12 in order, and zero tracks yields nothing.
        var start = (zone - 1) * numTracks * 2 + 1;
        var end = start + numTracks * 2 - 1;
        for (var i = start; i <= end; i += 2)
        {
            yield return i;
            yield return i + 1;
        }
    }
}
