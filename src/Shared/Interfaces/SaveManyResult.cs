/*
 * Counts of records created and updated by a bulk save.
 */
namespace Shared.Interfaces;

public sealed record SaveManyResult
{
    public int CreatedCount { get; init; }
    public int UpdatedCount { get; init; }
}
