/*
 * Wraps a ProductHandlingUnitTypeMapping with no properties of its own, so everything comes from
 * BaseEntityModel. The static Create meets IFactory, so generic code can build the model from an
 * entity.
 */
using Shared.Common.Entities;

namespace Shared.Common.Models;

public class ProductHandlingUnitTypeMappingModel : BaseEntityModel<ProductHandlingUnitTypeMapping, ProductHandlingUnitTypeMappingModel>, IFactory<ProductHandlingUnitTypeMapping, ProductHandlingUnitTypeMappingModel>
{
    public ProductHandlingUnitTypeMappingModel(ProductHandlingUnitTypeMapping productHandlingUnitTypeMapping) : base(productHandlingUnitTypeMapping)
    {
    }

    public static ProductHandlingUnitTypeMappingModel Create(ProductHandlingUnitTypeMapping entity) => new(entity);
}
