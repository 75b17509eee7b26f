/*
 * Wraps a PackSpecProduct entity in a model. The static Create meets IFactory, so generic code can
 * build one from an entity.
 */
using Shared.Common.Entities;

namespace Shared.Common.Models;

public class PackSpecProductModel : BaseEntityModel<PackSpecProduct, PackSpecProductModel>, IFactory<PackSpecProduct, PackSpecProductModel>
{
    public PackSpecProductModel(PackSpecProduct packSpecProduct) : base(packSpecProduct)
    {
    }

    public static PackSpecProductModel Create(PackSpecProduct entity) => new(entity);
}
