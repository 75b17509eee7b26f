/*
 * Records a version number, its release date, a description and whether it was applied.
 */
using System;

namespace Shared.Common.Entities;

public class VersionInfo : BaseDbEntity
{
    public string VersionNumber { get; set; } = null!;
    public DateOnly ReleaseDate { get; set; }
    public string Description { get; set; }
    public bool Applied { get; set; }
}
