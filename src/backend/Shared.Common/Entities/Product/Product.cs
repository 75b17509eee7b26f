using System.ComponentModel.DataAnnotations.Schema;
using Shared.Common.Enums;

namespace Shared.Common.Entities;
public class Product : BaseDbEntity
{
    /// <summary>
    /// Gets or sets the reference code for the egg.
    /// </summary>
    public string Reference { get; set; }
    
    /// <summary>
    /// Gets or sets the name of the egg.
    /// </summary>
    public string Name { get; set; }
    
    /// <summary>
    /// Gets or sets the GTIN (Global Trade Item Number) for the egg.
    /// </summary>
    public string GTIN { get; set; }
    
    /// <summary>
    /// Gets or sets the number of days until the egg expires.
    /// </summary>
    public int ExpirationDays { get; set; }
    
    /// <summary>
    /// Gets or sets the unique identifier for the egg type.
    /// </summary>
    public Guid? ProductTypeId { get; set; }
    
    /// <summary>
    /// Gets or sets the unique identifier of the unit of measure for the product.
    /// </summary>
    public Guid? UOMId { get; set; }
    
    /// <summary>
    /// Gets or sets the unique identifier for the egg grade.
    /// </summary>
    public Guid? EggGradeId { get; set; }
    
    /// <summary>
    /// Gets or sets the unique identifier for the egg production system.
    /// </summary>
    public Guid? EggProductionSystemId { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier for the egg size.
    /// </summary>
    public Guid? EggSizeId { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier for the egg defect.
    /// </summary>
    public Guid? EggDefectId { get; set; }
    
    /// <summary>
    /// Gets or sets the unique identifier for the stock tracking type.
    /// </summary>
    public Guid? StockTrackingTypeId { get; set; }
    
    /// <summary>
    /// Gets or sets the unique identifier for the activity status.
    /// </summary>
    public Guid? ActivityStatusId { get; set; }
    
    /// <summary>
    /// Gets or sets a value indicating whether the egg has quality control measures in place.
    /// </summary>
    public bool HasQualityControl { get; set; }
    
    /// <summary>
    /// Gets or sets a value indicating whether the egg can be purchased.
    /// </summary>
    public bool CanBePurchased { get; set; } = false;
    
    /// <summary>
    /// Gets or sets a value indicating whether the egg can be sold.
    /// </summary>
    public bool CanBeSold { get; set; } = false;

    /// <summary>
    /// Gets or sets the unique identifier for the default UOM used in purchases.
    /// </summary>
    public Guid? DefaultPurchaseUOMId { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier for the default UOM used in sales.
    /// </summary>
    public Guid? DefaultSalesUOMId { get; set; }

    /// <summary>
    /// Gets or sets the barcode of the product.
    /// </summary>
    public string? Barcode { get; set; }
    
    /// <summary>
    /// Gets or sets the alternative reference of the product.
    /// </summary>
    public string? AltReference { get; set; }
    
    #region Required properties
    /// <summary>
    /// Gets or sets whether the egg production system is required.
    /// </summary>
    public PropertyRequirement EggProductionSystemRequirement { get; set; }

    /// <summary>
    /// Gets or sets whether the egg producer code is required.
    /// </summary>
    public PropertyRequirement EggProducerCodeRequirement { get; set; }
    
    /// <summary>   
    /// Gets or sets whether the lay date is required.
    /// </summary>
    public PropertyRequirement LayDateRequirement { get; set; }
    
    /// <summary>
    /// Gets or sets whether the production date is required.
    /// </summary>
    public PropertyRequirement ProductionDateRequirement { get; set; }
    
    /// <summary>
    /// Gets or sets whether the best before date is required.
    /// </summary>
    public PropertyRequirement BestBeforeDateRequirement { get; set; }
    #endregion
    
    // Navigation properties
    public ProductType ProductType { get; set; }
    
    public UOM UOM { get; set; }
    
    public EggGrade? EggGrade { get; set; }
    
    public EggProductionSystem? EggProductionSystem { get; set; }
    
    public EggSize? EggSize { get; set; }
    
    public EggDefect? EggDefect { get; set; }
    
    public ActivityStatus? ActivityStatus { get; set; }
    
    public StockTrackingType? StockTrackingType { get; set; }
    
    public UOM? DefaultPurchaseUOM { get; set; }
    
    public UOM? DefaultSalesUOM { get; set; }
    
    public List<BOM>? BOMs { get; set; }
    
    public List<ProductEggSizeMapping>? ProductEggSizeMappings { get; set; }
    
    public List<ProductPackaging>? ProductPackagings { get; set; }
    
    public List<ProductSupplier>? ProductSuppliers { get; set; }
    
    public List<ProductUom>? ProductUoms { get; set; }
    
    public List<ProductHandlingUnitTypeMapping>? ProductHandlingUnitTypeMappings { get; set; }
    
    public List<PackSpecProduct>? PackSpecProducts { get; set; }
    
    public List<EggGraderProductMapping>? EggGraderProductMappings { get; set; }
    
    [NotMapped]
    public bool HasEggProductionSystem => EggProductionSystemRequirement == PropertyRequirement.Required;

    [NotMapped]
    public bool HasEggProducerCode => EggProducerCodeRequirement == PropertyRequirement.Required;

    [NotMapped]
    public bool HasLayDate => LayDateRequirement == PropertyRequirement.Required;

    [NotMapped]
    public bool HasProductionDate => ProductionDateRequirement == PropertyRequirement.Required;

    [NotMapped]
    public bool HasBestBeforeDate => BestBeforeDateRequirement == PropertyRequirement.Required;
}
