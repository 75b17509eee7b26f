/*
 * Wraps a BOM entity in a model built by the static Create factory.
 */
using Shared.Common.Entities;

namespace Shared.Common.Models;

public class BOMModel : BaseEntityModel<BOM, BOMModel>, IFactory<BOM, BOMModel>
{
    public BOMModel(BOM bom) : base(bom)
    {
    }

    public static BOMModel Create(BOM entity) => new(entity);
}
