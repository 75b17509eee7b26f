/*
 * Wraps a ProductUom and exposes its unit and its purchase and sales flags. Each getter reads the
 * wrapped entity directly. Each setter passes SetProperty the current value, the new value, the
 * entity and a lambda that writes the new value onto that entity.
 */
using Shared.Common.Entities;

namespace Shared.Common.Models;

public class ProductUomModel : BaseEntityModel<ProductUom, ProductUomModel>, IFactory<ProductUom, ProductUomModel>
{
    public ProductUomModel(ProductUom productUom) : base(productUom)
    {
    }

    public UOM UOM
    {
        get => _entity.UOM;
        set => SetProperty(_entity.UOM, value, _entity, (e, v) => e.UOM = v);
    }

    public bool UseInPurchase
    {
        get => _entity.UseInPurchase;
        set => SetProperty(_entity.UseInPurchase, value, _entity, (e, v) => e.UseInPurchase = v);
    }

    public bool UseInSales
    {
        get => _entity.UseInSales;
        set => SetProperty(_entity.UseInSales, value, _entity, (e, v) => e.UseInSales = v);
    }

    public static ProductUomModel Create(ProductUom entity) => new(entity);
}
