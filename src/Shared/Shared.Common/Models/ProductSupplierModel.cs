/*
 * Wraps a ProductSupplier entity in a model. The static Create meets IFactory, so generic code can
 * build one from an entity.
 */
using Shared.Common.Entities;

namespace Shared.Common.Models;

public class ProductSupplierModel : BaseEntityModel<ProductSupplier, ProductSupplierModel>, IFactory<ProductSupplier, ProductSupplierModel>
{
    public ProductSupplierModel(ProductSupplier productSupplier) : base(productSupplier)
    {
    }

    public static ProductSupplierModel Create(ProductSupplier entity) => new(entity);
}
