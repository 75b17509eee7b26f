/*
 * Wraps a ProductPackaging entity in a model. The static Create meets IFactory, so generic code
 * can build one from an entity.
 */
using Shared.Common.Entities;

namespace Shared.Common.Models;

public class ProductPackagingModel : BaseEntityModel<ProductPackaging, ProductPackagingModel>, IFactory<ProductPackaging, ProductPackagingModel>
{
    public ProductPackagingModel(ProductPackaging productPackaging) : base(productPackaging)
    {
    }

    public static ProductPackagingModel Create(ProductPackaging entity) => new(entity);
}
