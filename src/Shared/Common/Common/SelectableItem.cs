/*
 * Wraps a value with an observable selection flag, so bindings see selection changes.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace Shared.Common;

public partial class SelectableItem<T>(T item, bool isSelected = false) : ObservableObject
{
    [ObservableProperty] private bool isSelected = isSelected;

    public T Item { get; } = item;
}
