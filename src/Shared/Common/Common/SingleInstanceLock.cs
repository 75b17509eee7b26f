/*
 * Claims a system mutex named by the SHA-256 hex of the given name; HasOwnership is true only when
 * this call created it. Dispose releases the mutex only in that case, then closes the handle.
 */
using System.Security.Cryptography;
using System.Text;

namespace Shared.Common;

public sealed partial class SingleInstanceLock : IDisposable
{
    private readonly Mutex _mutex;
    private readonly bool _existed;

    public bool HasOwnership { get; }

    public SingleInstanceLock(string name)
    {
        _mutex = new Mutex(true, ComputeHash(name), out var createdNew);
        _existed = !createdNew;
        HasOwnership = createdNew;
    }

    public void Dispose()
    {
        if (HasOwnership)
            _mutex.ReleaseMutex();

        _mutex.Dispose();
    }

    private static string ComputeHash(string input)
    {
        using SHA256 sha256 = SHA256.Create();
        var bytes = sha256.ComputeHash(Encoding.UTF8.GetBytes(input));
        return Convert.ToHexString(bytes);
    }
}
