/*
 * Login outcome holding the user and token, either possibly null.
 */
using Shared.Common.Entities;

namespace Shared.Interfaces;

public sealed record AuthLoginResult
{
    public User? User { get; init; }
    public string? Token { get; init; }
}
