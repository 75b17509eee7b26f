/*
 * Converts a sort criterion between a lambda key selector and a plain member name with a
 * direction, so it can be stored as data and rebuilt. FromOrderCriterion keeps only the accessed
 * member's name, and ToOrderCriterion builds a one-member lambda over TEntity from that name.
 */
using System.Linq.Expressions;
using Shared.Common.ValueObjects;

namespace Shared.Common;

public class SerializableOrderCriterion
{
    public string? PropertyName { get; set; }
    public SortDirection Direction { get; set; }

    public SerializableOrderCriterion(string? propertyName, SortDirection direction)
    {
        PropertyName = propertyName;
        Direction = direction;
    }

    public static SerializableOrderCriterion FromOrderCriterion<TEntity>(OrderCriterion<TEntity> orderCriterion)
    {
        var keySelector = orderCriterion.KeySelector;
        var direction = orderCriterion.Direction;

        switch (keySelector.Body)
        {
            // A value-type member arrives wrapped in a conversion to object, which is the same
            // shape ToOrderCriterion builds, so a round trip keeps the name.
            case UnaryExpression { Operand: MemberExpression member }:
                return new SerializableOrderCriterion(member.Member.Name, direction);
            case MemberExpression member:
                return new SerializableOrderCriterion(member.Member.Name, direction);
        }

        throw new ArgumentException("Invalid expression form");
    }

    public static OrderCriterion<TEntity> ToOrderCriterion<TEntity>(SerializableOrderCriterion serializableCriterion)
    {
        var parameter = Expression.Parameter(typeof(TEntity), "entity");
        Expression accessor = Expression.PropertyOrField(parameter, serializableCriterion.PropertyName);
        // Value types need an explicit boxing conversion so the body fits Func<TEntity, object?>.
        if (accessor.Type.IsValueType)
            accessor = Expression.Convert(accessor, typeof(object));

        var keySelector = Expression.Lambda<Func<TEntity, object?>>(accessor, parameter);
        return new OrderCriterion<TEntity>(keySelector, serializableCriterion.Direction);
    }
}
