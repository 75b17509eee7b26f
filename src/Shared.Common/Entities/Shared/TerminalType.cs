/*
 * Defines a terminal type record with four fixed code strings and four Guid ids, parsed once when
 * the type first initializes.
 */
using System;

namespace Shared.Common.Entities;

public class TerminalType : BaseDbEntity
{
    public const string FixedCode = "fixed";
    public const string EggHouseCode = "eggHouse";
    public const string HandheldCode = "handheld";
    public const string PrintServerCode = "printServer";

    /// <summary>
    /// Each id shares its name prefix with a code above.
    /// </summary>
    public static readonly Guid FixedId = Guid.Parse("67bb5de9-1c00-4073-8bbd-15867139ca91");
    public static readonly Guid EggHouseId = Guid.Parse("3de1f3eb-0f56-4364-91bb-2d83e4a5c1d8");
    public static readonly Guid HandheldId = Guid.Parse("1b3766c7-24a7-49a0-a83f-86e8be80dc11");
    public static readonly Guid PrintServerId = Guid.Parse("944fa78a-72d2-465f-8bfa-590e715147d9");

    public string Name { get; set; }
    public string Code { get; set; }
}
