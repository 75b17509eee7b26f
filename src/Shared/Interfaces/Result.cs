namespace Shared.Interfaces;

/// <summary>
/// Represents the result of an operation, indicating success or failure.
/// </summary>
/// <typeparam name="T">The type of the successful result value.</typeparam>
public sealed class Result<T>
{
    /// <summary>
    /// Gets a value indicating whether the operation was successful.
    /// </summary>
    public bool Ok { get; init; }

    /// <summary>
    /// Gets the result value if the operation was successful.
    /// </summary>
    public T? Value { get; init; }

    /// <summary>
    /// Gets the list of errors if the operation failed.
    /// </summary>
    public List<ResultError>? Errors { get; init; }

    /// <summary>
    /// Creates a successful result with the specified value.
    /// </summary>
    /// <param name="value">The successful result value.</param>
    /// <returns>A successful <see cref="Result{T}"/> instance.</returns>
    public static Result<T> Success(T value)
        => new() { Ok = true, Value = value };

    /// <summary>
    /// Creates a failed result with the specified errors.
    /// </summary>
    /// <param name="errors">The errors that caused the failure.</param>
    /// <returns>A failed <see cref="Result{T}"/> instance.</returns>
    public static Result<T> Fail(params ResultError[] errors)
        => new() { Ok = false, Errors = [..errors] };
}
