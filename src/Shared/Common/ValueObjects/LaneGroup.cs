/*
 * Describes a group of zones, tracks and lanes, with comma-joined text forms that show None when a
 * list is empty.
 */
namespace Shared.Common.ValueObjects;

public sealed record LaneGroup
{
    /// <summary>
    /// Setting null stores an empty list, so readers never see null here.
    /// </summary>
    public IReadOnlyList<int> Zones { get; init => field = value ?? []; } = [];

    public IReadOnlyList<int> Tracks { get; init => field = value ?? []; } = [];

    public IReadOnlyList<int> Lanes { get; init => field = value ?? []; } = [];

    public string TracksText => Tracks.Any() ? string.Join(",", Tracks) : "None";
    public string ZonesText => Zones.Any() ? string.Join(",", Zones) : "None";
    public string LanesText => Lanes.Any() ? string.Join(",", Lanes) : "None";
    public string TrackDisplayText => Tracks.Count > 1 ? $"Tracks {TracksText}" : $"Track {TracksText}";
    public string ZoneDisplayText => Zones.Count > 1 ? $"Zones {ZonesText}" : $"Zone {ZonesText}";
}
