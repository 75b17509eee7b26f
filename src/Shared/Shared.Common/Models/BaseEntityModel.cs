using System.Collections.ObjectModel;
using System.Collections.Specialized;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Shared.Common.Models;

/// <summary>
/// Edit model over an entity, keeping the entity's child lists in step with child models.
/// </summary>
public abstract class BaseEntityModel<TEntity, TModel> : ObservableObject
{
    protected TEntity _entity;
    /// <summary>
    /// Handlers are keyed by collection instance so a later sync can unsubscribe the earlier one
    /// instead of stacking a second handler that adds each entity twice.
    /// </summary>
    private readonly Dictionary<object, NotifyCollectionChangedEventHandler> _syncHandlers = new();

    protected BaseEntityModel(TEntity entity)
    {
        _entity = entity;
    }

    internal TEntity Entity => _entity;

    /// <summary>
    /// Fills <paramref name="models"/> from <paramref name="entities"/>, then adds to or removes from
    /// <paramref name="entities"/> the entity of each model added to or removed from <paramref name="models"/>,
    /// and clears <paramref name="entities"/> when <paramref name="models"/> is cleared. A second call on the
    /// same <paramref name="models"/> replaces the first.
    /// </summary>
    protected void SyncCollection<TChild, TChildModel>(
        List<TChild> entities,
        ObservableCollection<TChildModel> models,
        Action<TChildModel>? onAdded,
        Action<TChildModel>? onRemoved)
        where TChildModel : BaseEntityModel<TChild, TChildModel>, IFactory<TChild, TChildModel>
    {
        if (_syncHandlers.Remove(models, out var previous))
        {
            models.CollectionChanged -= previous;
        }

        // The old handler is already removed, so this Clear leaves the entity list intact.
        models.Clear();
        foreach (var entity in entities)
        {
            models.Add(TChildModel.Create(entity));
        }

        // The handler captures this entities list; if the entity's list is later replaced, edits
        // still go to the old one.
        NotifyCollectionChangedEventHandler handler = (_, e) =>
        {
            // A Reset carries no OldItems, so the whole list is cleared here.
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                entities.Clear();
            }

            foreach (TChildModel model in e.OldItems ?? Array.Empty<TChildModel>())
            {
                entities.Remove(model.Entity);
                onRemoved?.Invoke(model);
            }

            // New entities are always appended, so an insert or replace at an index leaves entity
            // order different from model order.
            foreach (TChildModel model in e.NewItems ?? Array.Empty<TChildModel>())
            {
                entities.Add(model.Entity);
                onAdded?.Invoke(model);
            }
        };
        _syncHandlers[models] = handler;
        models.CollectionChanged += handler;
    }
}
