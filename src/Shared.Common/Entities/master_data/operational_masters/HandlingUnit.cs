using Shared.Common.Enums;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;


namespace Shared.Common.Entities;

/// <summary>
/// An actual physical handling unit denoting a stack of products.
/// </summary>
public class HandlingUnit : BaseDbEntity
{
    [ForeignKey("HandlingUnitType")]
    public Guid? HandlingUnitTypeId { get; set; }

    [ForeignKey("Series")]
    public Guid? SeriesId { get; set; }

    [MaxLength(BaseDbEntity.MaxLengthCode)]
    public string SeriesCode { get; set; } = string.Empty;

    /// <summary>
    /// e.g. BP001 or PC001
    /// </summary>
    [MaxLength(BaseDbEntity.MaxLengthCode)]
    public string LocationCode { get; set; } = string.Empty;

    /// <summary>
    /// Date the HU was created.
    /// </summary>
    public DateTime Date { get; set; }

    /// <summary>
    /// Resets every day.
    /// </summary>
    public int Counter { get; set; } = 0;

    /// <summary>
    /// Reference 2 of the HU.
    /// For future use if intention is to package based on packagin recipe.
    /// </summary>
    [ForeignKey("PackSpec")]
    public Guid? PackSpecId { get; set; }

    /// <summary>
    /// The unique identifier of the HU,
    /// depending on the HandlingUnitIdentifierScheme.
    /// </summary>
    [Required]
    [MaxLength(BaseDbEntity.MaxLengthCode)]
    public string HandlingUnitIdentifier { get; set; } = string.Empty;

    public HandlingUnitIdentifierScheme HandlingUnitIdentifierScheme { get; set; }

    public HandlingUnitType? HandlingUnitType { get; set; }

    public Series? Series { get; set; }

    public PackSpec? PackSpec { get; set; }

    public List<HandlingUnitProduct>? HandlingUnitProducts { get; set; }

    // HandlingUnitIdentifier examples:
    // SSCC - "SSCC: 328101-J-93000-1000-230622-8-00]"
    // GS - "GS-PC001-230623-00-232)"
}
