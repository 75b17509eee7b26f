/*
 * Wraps a SupplierLayingHouse entity in a model. The static Create meets IFactory, so generic code
 * can build one from an entity.
 */
using Shared.Common.Entities;

namespace Shared.Common.Models;

public class SupplierLayingHouseModel : BaseEntityModel<SupplierLayingHouse, SupplierLayingHouseModel>, IFactory<SupplierLayingHouse, SupplierLayingHouseModel>
{
    public SupplierLayingHouseModel(SupplierLayingHouse supplierLayingHouse) : base(supplierLayingHouse)
    {
    }

    public static SupplierLayingHouseModel Create(SupplierLayingHouse entity) => new(entity);
}
