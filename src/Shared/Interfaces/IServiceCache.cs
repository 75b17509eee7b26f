namespace Shared.Interfaces;

/// <summary>
/// Cache of service results, keyed by scope, operation and includes.
/// </summary>
public interface IServiceCache
{
    bool TryGet<T>(string key, out T value);

    Task<T> GetOrCreateAsync<T>(string key, TimeSpan? ttl, Func<CancellationToken, Task<T>> factory, CancellationToken ct = default);

    string BuildCacheKey<TScope>(string operation, string[]? includes = null, bool includeDeleted = false);
}
