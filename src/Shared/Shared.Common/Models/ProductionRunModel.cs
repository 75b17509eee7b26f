/*
 * Wraps a production run and keeps its products and supplies as observable collections of child
 * models. The constructor fills these collections from the entity's own collections through
 * SyncCollection. The egg grader and origin location are read straight from the entity.
 * ProductType lives only on the model. ActiveProductionRunProducts filters the product models by
 * production state each time it is enumerated.
 */
using System.Collections.ObjectModel;
using Shared.Common.Entities;

namespace Shared.Common.Models;

public class ProductionRunModel : BaseEntityModel<ProductionRun, ProductionRunModel>, IFactory<ProductionRun, ProductionRunModel>
{
    public ProductionRunModel(ProductionRun productionRun) : base(productionRun)
    {
        // Both target collections already exist here, because property initializers run before the
        // constructor body.
        SyncCollection(productionRun.ProductionRunProducts, ProductionRunProducts, null, null);
        SyncCollection(productionRun.ProductionRunSupplies, ProductionRunSupplies, null, null);
    }

    public EggGrader? EggGrader => _entity.EggGrader;
    public Location? OriginLocation => _entity.OriginLocation;
    /// <summary>
    /// Unlike the properties above, this is neither read from nor written to the entity.
    /// </summary>
    public ProductType? ProductType { get; set; }

    public ObservableCollection<ProductionRunProductModel> ProductionRunProducts { get; } = new();
    public ObservableCollection<ProductionRunSupplyModel> ProductionRunSupplies { get; } = new();

    /// <summary>
    /// The products not yet finished or confirmed.
    /// </summary>
    public IEnumerable<ProductionRunProductModel> ActiveProductionRunProducts => ProductionRunProducts
        .Where(e => e.Entity.ProductionStateId != ProductionState.FinishedId && e.Entity.ProductionStateId != ProductionState.ConfirmedId);

    public static ProductionRunModel Create(ProductionRun entity) => new(entity);
}
