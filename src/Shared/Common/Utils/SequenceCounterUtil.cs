using System.Security.Cryptography;
using System.Text;

namespace Shared.Util;

/// <summary>
/// Utility class for the SequenceCounter operation.
/// </summary>
public static class SequenceCounterUtil
{
    public static byte[] HashScopeKey(string scopeKey)
    {
        using var sha = SHA256.Create();
        return sha.ComputeHash(Encoding.UTF8.GetBytes(scopeKey));
    }
}
