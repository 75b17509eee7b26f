namespace Shared.Common.Filters;

/// <summary>
/// Marks a filter definition for querying entities.
/// </summary>
public interface IEntityFilter
{
}
