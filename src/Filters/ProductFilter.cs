using Data.Entities.Enums;

namespace Shared.Common.Filters;

/// <summary>
/// Filter definition for querying products.
/// </summary>
public class ProductFilter : BaseEntityFilter
{
    /// <summary>
    /// Filters products by collection of Ids.
    /// </summary>
    public List<Guid>? Ids { get; set; }

    /// <summary>
    /// Filters products by activity status.
    /// </summary>
    public Guid? ActivityStatusId { get; set; }

    /// <summary>
    /// Filters products by category.
    /// </summary>
    public Guid? CategoryId { get; set; }

    /// <summary>
    /// Filters products by egg grade.
    /// </summary>
    public Guid? EggGradeId { get; set; }

    /// <summary>
    /// Filters products by egg defect.
    /// </summary>
    public Guid? EggDefectId { get; set; }


    /// <summary>
    /// Filters products by collection of egg production system ids
    /// </summary>
    public List<Guid>? EggProductionSystemIds { get; set; }

 

    /// <summary>
    /// Filters products by collection of product types ids
    /// </summary>
    public List<Guid>? ProductTypeIds { get; set; }
    
    /// <summary>
    /// Filters products with or without a bill of materials.
    /// </summary>
    public bool? HasBOM { get; set; }

    /// <summary>
    /// Filters products that have product packaging associations with location type.
    /// </summary>
    public bool? HasProductPackaging { get; set; }

    /// <summary>
    /// Filters products with or without a GTIN.
    /// </summary>
    public bool? HasGtin { get; set; }

    /// <summary>
    /// Filters products with available stock.
    /// </summary>
    public bool? HasStock { get; set; }

    /// <summary>
    /// Filters products that can be purchased.
    /// </summary>
    public bool? CanBePurchased { get; set; }

    /// <summary>
    /// Filters products that can be sold.
    /// </summary>
    public bool? CanBeSold { get; set; }

    /// <summary>
    /// Filters products ignoring specific id's
    /// </summary>
    public List<Guid>? ExcludedIds { get; set; }
}
