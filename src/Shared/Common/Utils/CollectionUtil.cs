namespace Shared.Util;

public static class CollectionUtil
{
    /// <summary>
    /// Checks if two collections contain the same elements with the same frequencies,
    /// ignoring order. Case-insensitive.
    /// </summary>
    /// <param name="a">The first collection.</param>
    /// <param name="b">The second collection.</param>
    /// <returns><c>true</c> if both collections have the same elements and frequencies.</returns>
    public static bool UnorderedEqualWithMultiplicity(IReadOnlyList<string> a, IReadOnlyList<string> b)
    {
        if (a.Count != b.Count) return false;

        // count consumption with multiplicity
        var counts = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        foreach (var s in a)
            counts[s] = counts.TryGetValue(s, out var c) ? c + 1 : 1;

        foreach (var s in b)
        {
            if (!counts.TryGetValue(s, out var c)) return false;
            if (c == 1) counts.Remove(s);
            else counts[s] = c - 1;
        }

        return counts.Count == 0;
    }
}
