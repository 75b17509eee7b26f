/*
 * An immutable value pairing a product, an optional packaging and a quantity, equal only when all
 * three match. Decimal comparison means 1.0 and 1.00 count as equal quantities.
 */
namespace Shared.Common.ValueObjects
{
    public readonly struct ProductQuantity : IEquatable<ProductQuantity>
    {
        public Guid ProductId { get; init; }
        public Guid? ProductPackagingId { get; init; }
        public decimal Quantity { get; init; }

        public bool Equals(ProductQuantity other)
            => ProductId == other.ProductId && ProductPackagingId == other.ProductPackagingId && Quantity == other.Quantity;

        public override bool Equals(object? obj) => obj is ProductQuantity other && Equals(other);

        public override int GetHashCode() => HashCode.Combine(ProductId, ProductPackagingId, Quantity);
    }
}
