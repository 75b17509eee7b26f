namespace Shared.Common;

public record ValidationResult(bool IsValid, string? Reason = null);
