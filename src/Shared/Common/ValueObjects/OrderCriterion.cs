/*
 * Pairs a sort key expression with a direction to describe one ordering step.
 */
using System.Linq.Expressions;

namespace Shared.Common.ValueObjects;

public class OrderCriterion<TEntity>(
    Expression<Func<TEntity, object?>> selector,
    SortDirection direction)
{
    public Expression<Func<TEntity, object?>> KeySelector { get; set; } = selector;
    public SortDirection Direction { get; set; } = direction;
}
