using System.Security.Cryptography;
using System.Text;

namespace Shared.Common;

public sealed partial class SingleInstanceLock : IDisposable
{
    private readonly Mutex _mutex;
    private readonly bool _existed;

    public bool HasOwnership { get; }

    private static string ComputeHash(string input)
    {
        using SHA256 sha256 = SHA256.Create();
        var bytes = sha256.ComputeHash(Encoding.UTF8.GetBytes(input));
        return Convert.ToHexString(bytes);
    }
}
