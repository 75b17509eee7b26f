namespace Shared.Interfaces;

/// <summary>
/// Represents a result error with a code, message, and optional field.
/// </summary>
public sealed record ResultError
{
    /// <summary>
    /// The error code.
    /// </summary>
    public string Code { get; init; }

    /// <summary>
    /// The error message.
    /// </summary>
    public string Message { get; init; }

    /// <summary>
    /// The field associated with the error, if any.
    /// </summary>
    public string? Field { get; init; }
}
