namespace Shared.Common.Filters;

/// <summary>
/// Filter definition for querying product egg size mappings.
/// </summary>
public class ProductEggSizeMappingFilter : BaseEntityFilter
{
    /// <summary>
    /// Gets or sets the unique identifier of the associated product.
    /// </summary>
    public Guid? ProductId { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier of the egg size.
    /// </summary>
    public Guid? EggSizeId { get; set; }
}
