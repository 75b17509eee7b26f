/*
 * Identifies a product with an optional packaging by value equality.
 */
namespace Shared.Common.ValueObjects;

public readonly record struct ProductPackagingKey(Guid ProductId, Guid? PackagingId);
