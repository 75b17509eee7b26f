/*
 * Immutable record grouping sets of track and lane numbers with the egg production system and lay
 * date they share.
 */
using Shared.Common.Entities;

namespace Shared.Common.ValueObjects
{
    public sealed record SupplyChannel
    {
        public IReadOnlySet<int> Tracks { get; init; } = new HashSet<int>();
        public IReadOnlySet<int> Lanes { get; init; } = new HashSet<int>();

        public EggProductionSystem EggProductionSystem { get; init; }
        public DateTime LayDate { get; init; }
    }
}
