/*
 * Carries a pass or fail outcome with an optional reason; Success leaves Reason null.
 */
namespace Shared.Common;

public record ValidationResult(bool IsValid, string? Reason = null)
{
    public static ValidationResult Success() => new(true);

    public static ValidationResult Fail(string reason) => new(false, reason);
}
