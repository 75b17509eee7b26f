namespace Shared.Common.Models;

/// <summary>
/// Creates the model of an entity.
/// </summary>
public interface IFactory<TEntity, TModel>
{
    static abstract TModel Create(TEntity entity);
}
