namespace Shared.Common.Filters;

/// <summary>
/// Filter definition for querying product and handling unit type mappings.
/// </summary>
public class ProductHandlingUnitTypeMappingFilter : BaseEntityFilter
{
    /// <summary>
    /// Gets or sets the unique identifier of the product.
    /// </summary>
    public Guid? ProductId { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier of the handling unit type.
    /// </summary>
    public Guid? HandlingUnitTypeId { get; set; }
}
