/*
 * Validated series entity with a required code of at most 20 characters, a required name and an
 * active flag.
 */
using System.ComponentModel.DataAnnotations;

namespace Shared.Common.Entities;

public class Series : BaseDbEntity
{
    #region Properties

    /// <summary>
    /// Required rejects empty strings, so the empty default fails validation until a code is set.
    /// </summary>
    [Required]
    [MaxLength(20)]
    public string Code { get; set; } = string.Empty;

    [Required]
    [MaxLength(BaseDbEntity.MaxLengthName)]
    public string Name { get; set; } = string.Empty;

    public bool Active { get; set; }

    #endregion Properties
}
