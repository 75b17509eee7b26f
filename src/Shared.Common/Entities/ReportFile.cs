/*
 * Describes a stored report file with its name, size, timestamp and optional bytes.
 */
namespace Shared.Common.Entities;

public class ReportFile : BaseEntity
{
    #region Properties

    public string Id { get; set; } = string.Empty;

    public string Name { get; set; } = string.Empty;

    public string? ReportTypeId { get; set; }

    public DateTime LastModified { get; set; }

    public long Size { get; set; }

    public byte[]? Content { get; set; }

    /// <summary>
    /// True only when ReportTypeId is null. An empty string counts as typed, not internal.
    /// </summary>
    public bool IsInternal => ReportTypeId == null;

    #endregion
}
