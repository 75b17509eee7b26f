/*
 * Defines the fixed document statuses as ten pairs of constants, a lowercase code string and a
 * Guid for each state. A status row also carries its own stored code, description and colour.
 * Comparing Code with these constants through == is ordinal and case-sensitive.
 */
namespace Shared.Common.Entities;

public class DocumentStatus : BaseDbEntity
{
    public const string CanceledCode = "canceled";
    public const string ClosedCode = "closed";
    public const string ConfirmedCode = "confirmed";
    public const string DraftCode = "draft";
    public const string FinishedCode = "finished";
    public const string InProgressCode = "in_progress";
    public const string InTransitCode = "in_transit";
    public const string OpenCode = "open";
    public const string QualityControlCode = "quality_control";
    public const string ReadyCode = "ready";

    /// <summary>
    /// Each Guid is parsed once, when the type is first used, and matches the code constant of the
    /// same name, so a status row needs both values to line up.
    /// </summary>
    public static readonly Guid CanceledId = Guid.Parse("8E5D9D85-62B2-4C45-94AA-6C5E5B0A4B71");
    public static readonly Guid ClosedId = Guid.Parse("4E9D34B3-6E9E-47AC-AC8E-7E2116E0FC2D");
    public static readonly Guid ConfirmedId = Guid.Parse("6A8B3C1D-5E2F-4A6B-9C7D-1E4F8A2B5C6D");
    public static readonly Guid DraftId = Guid.Parse("95A13604-862E-4BCE-965C-75521AC0BEDD");
    public static readonly Guid FinishedId = Guid.Parse("E4B3F9C2-47A5-4A52-8A3F-6C8B5D2E1A4F");
    public static readonly Guid InProgressId = Guid.Parse("3C7F2A5B-8D1E-4F9A-B6C8-1D4E7A3F5B2C");
    public static readonly Guid InTransitId = Guid.Parse("2F6E9C4B-1D5A-4B8F-9C3E-7D1A4F8B2E5C");
    public static readonly Guid OpenId = Guid.Parse("D013C8D1-5D58-4D08-8A1D-2E27CE4B9A86");
    public static readonly Guid QualityControlId = Guid.Parse("5D8A4B3C-9E1F-4A7D-B6E8-1C4F7A3B5D2E");
    public static readonly Guid ReadyId = Guid.Parse("C39F3E07-9B4A-4D61-B5C2-8F1E7A4D5B3C");

    private string? _code;
    private string? _description;

    /// <summary>
    /// Code is free text here, so a row matches a constant above only if its Code is exactly equal
    /// to it.
    /// </summary>
    public string? Code { get => _code; set => _code = value; }
    public string? Description { get => _description; set => _description = value; }
    public string? Color { get; }
}
