namespace Shared.Common.Interfaces;

/// <summary>
/// Marks an entity that allocates stock.
/// </summary>
public interface IAllocationEntity
{
}
