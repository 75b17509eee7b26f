namespace Shared.Common.Caching;

using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using Shared.Interfaces;
using Microsoft.Extensions.Caching.Memory;

/// <summary>
/// Thread-safe, <see cref="IMemoryCache"/>-backed <see cref="IServiceCache"/>.
/// </summary>
/// <remarks>
/// Choose this in non-web hosts (services, background workers, tests) or
/// any deployment where avoiding a distributed cache is desirable.
/// </remarks>
public sealed partial class MemoryServiceCache : IServiceCache, IDisposable
{
  private readonly IMemoryCache _cache;
  // one semaphore per key serialises factory invocations so a thundering
  // herd doesn't run the factory N times when a value expires or is missing
  private readonly ConcurrentDictionary<string, SemaphoreSlim> _gates = new();

  public MemoryServiceCache(IMemoryCache cache)
  {
    _cache = cache;
  }

  public bool TryGet<T>(string key, out T value)
  {
    return _cache.TryGetValue(key, out value);
  }

  public async Task<T> GetOrCreateAsync<T>(
    string key,
    TimeSpan? ttl,
    Func<CancellationToken, Task<T>> factory,
    CancellationToken ct = default)
  {
    // fast path — no lock needed on the read
    if (_cache.TryGetValue(key, out object? boxed) && boxed is T cached)
    {
      return cached;
    }

    // slow path — only one caller per key runs the factory at a time
    var gate = _gates.GetOrAdd(key, _ => new SemaphoreSlim(1, 1));
    // The wait sits outside the try, so a cancelled wait throws without releasing a gate it never
    // took.
    await gate.WaitAsync(ct).ConfigureAwait(false);

    try
    {
      // re-check after acquiring the gate; a peer may have populated it
      if (_cache.TryGetValue(key, out boxed) && boxed is T cachedByPeer)
      {
        return cachedByPeer;
      }

      // If the factory throws, nothing is cached and the gate is still released, so the next
      // caller runs the factory again.
      var freshValue = await factory(ct).ConfigureAwait(false);
      var options = new MemoryCacheEntryOptions();
      // A null ttl sets no expiry of its own on the entry.
      if (ttl is not null)
      {
        options.SetAbsoluteExpiration(ttl.Value);
      }
      _cache.Set(key, freshValue, options);
      return freshValue;
    }
    finally
    {
      gate.Release();
    }
  }

  public void Dispose()
  {
    // Only the gates are disposed; the injected IMemoryCache belongs to whoever created it.
    foreach (var gate in _gates.Values)
    {
      gate.Dispose();
    }
    _gates.Clear();
  }

  public string BuildCacheKey<TScope>(string operation, string[]? includes = null, bool includeDeleted = false)
  {
    // The scope is the short type name, without its namespace.
    return BuildCacheKey(typeof(TScope).Name, operation, includes, includeDeleted);
  }

  /// <summary>
  /// Joins scope, operation, the includes sorted ordinally and the deleted flag, so that include order does not change the key.
  /// </summary>
  private static string BuildCacheKey(string scope, string operation, string[]? includes, bool includeDeleted)
  {
    var sortedIncludes = (includes ?? []).Order(StringComparer.Ordinal);
    // For example, Product, "all" and ["B","A"] give "Product:all:A,B:False"; null includes give
    // "Product:all::False".
    return $"{scope}:{operation}:{string.Join(",", sortedIncludes)}:{includeDeleted}";
  }
}
