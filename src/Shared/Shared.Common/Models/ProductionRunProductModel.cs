/*
 * Wraps a production run product and exposes its id, product, BOM, current and next packaging and
 * planned quantity. These are read-only pass-throughs to the entity. SoutTrackGroupLaneGroup is
 * the only value held on the model itself, and nothing here writes it back to the entity.
 */
using Shared.Common.Entities;

namespace Shared.Common.Models;

public class ProductionRunProductModel : BaseEntityModel<ProductionRunProduct, ProductionRunProductModel>, IFactory<ProductionRunProduct, ProductionRunProductModel>
{
    public ProductionRunProductModel(ProductionRunProduct productionRunProduct) : base(productionRunProduct)
    {
    }

    public Guid? Id => _entity.Id;
    public Product? Product => _entity.Product;
    public BOM? BOM => _entity.BOM;
    public ProductPackaging? ProductPackaging => _entity.ProductPackaging;
    public ProductPackaging? NextProductPackaging => _entity.NextProductPackaging;
    public decimal PlannedQuantity => _entity.PlannedQuantity;

    /// <summary>
    /// The lane group of the grader that this product is packed on.
    /// </summary>
    public int SoutTrackGroupLaneGroup { get; set; }

    public static ProductionRunProductModel Create(ProductionRunProduct entity) => new(entity);
}
