/*
 * Read-only model over a production-run supply that exposes its tracks, infeed type and egg
 * production system. Create lets SyncCollection wrap each ProductionRunSupply entity. Tracks
 * re-parses the stored string on every read, so " 1, ,2" gives [1, 2], a null string gives an
 * empty list, and a non-numeric entry makes int.Parse throw FormatException.
 */
using Shared.Common.Entities;
using Shared.Common.Enums;

namespace Shared.Common.Models;

public class ProductionRunSupplyModel : BaseEntityModel<ProductionRunSupply, ProductionRunSupplyModel>, IFactory<ProductionRunSupply, ProductionRunSupplyModel>
{
    public ProductionRunSupplyModel(ProductionRunSupply productionRunSupply) : base(productionRunSupply)
    {
    }

    /// <summary>
    /// The tracks of <see cref="ProductionRunSupply.TracksStr"/> (comma-separated, e.g. "1,2").
    /// </summary>
    public List<int> Tracks => (_entity.TracksStr ?? string.Empty)
        .Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
        .Select(int.Parse)
        .ToList();

    public InfeedTypeCode? InfeedTypeCode => _entity.InfeedTypeCode;
    public Guid? EggProductionSystemId => _entity.EggProductionSystemId;

    public static ProductionRunSupplyModel Create(ProductionRunSupply entity) => new(entity);
}
