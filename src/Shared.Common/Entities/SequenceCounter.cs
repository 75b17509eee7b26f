/*
 * Keeps one running number per scope. A scope is a scope type plus an optional production date,
 * packing-center location, series and destination, and NextNumber holds the value to hand out.
 * Concurrent updates are guarded by ConcurrencyVersion.
 */
using Shared.Common.Enums;
using System.ComponentModel.DataAnnotations;

namespace Shared.Common.Entities;

public class SequenceCounter : BaseDbEntity, Interfaces.IHasConcurrencyVersion
{
    #region Properties

    public SequenceScopeTypeCode SequenceScopeTypeCode { get; set; }

    public DateTime? ProductionDate { get; set; }

    public Guid? PackingCenterLocationId { get; set; }

    public Guid? SeriesId { get; set; }

    public Guid? DestinationLocationId { get; set; }

    /// <summary>
    /// Obsolete members still compile, but each use produces a warning.
    /// </summary>
    [Obsolete("Legacy date slot field. Use ProductionDate instead.")]
    public DateTime? Date { get; set; }

    [Obsolete("Legacy SSCC prefix field. This is metadata only, not part of uniqueness.")]
    public string? Gs1CompanyPrefix { get; set; }

    [Obsolete("Legacy SSCC extension digit field. This is metadata only, not part of uniqueness.")]
    public int? ExtensionDigit { get; set; }

    [Obsolete("Legacy canonical scope key field.")]
    public string? ScopeKey { get; set; }

    [Obsolete("Legacy indexed scope-key hash field.")]
    public byte[]? ScopeKeyHash { get; set; }

    public long NextNumber { get; set; }

    /// <summary>
    /// ConcurrencyCheck marks this as a concurrency token. A data layer that honors the attribute
    /// includes its original value when saving and reports a conflict if the row has changed.
    /// </summary>
    [ConcurrencyCheck]
    public int ConcurrencyVersion { get; set; }

    #endregion Properties

    #region Navigation properties

    public Series? Series { get; set; }

    public Location? PackingCenterLocation { get; set; }

    public Location? DestinationLocation { get; set; }

    #endregion Navigation properties
}
