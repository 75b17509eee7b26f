namespace Shared.Common.Filters;

/// <summary>
/// Base of the filter definitions for querying entities.
/// </summary>
public abstract class BaseEntityFilter : IEntityFilter
{
}
