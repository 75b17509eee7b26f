/*
 * Tests MemoryServiceCache over a real MemoryCache. The first test checks that ten concurrent
 * GetOrCreateAsync calls on one key run the factory once and that an entry is dropped once its TTL
 * has passed. The second checks that BuildCacheKey ignores include order but tells apart
 * includeDeleted, the set of includes and the scope type.
 */
using Microsoft.Extensions.Caching.Memory;
using Shared.Common.Caching;

namespace Shared.Common.Tests;

public class CacheTests
{
    [Fact]
    public async Task Concurrent_callers_run_the_factory_once_until_the_ttl_expires()
    {
        using var memoryCache = new MemoryCache(new MemoryCacheOptions());
        using var cache = new MemoryServiceCache(memoryCache);
        // The factory runs on thread-pool threads started by Task.Run, so the counter is raised
        // with Interlocked.
        var runs = 0;
        async Task<string> Factory(CancellationToken ct)
        {
            Interlocked.Increment(ref runs);
            // The delay keeps the first run in flight while the other nine callers arrive, so they
            // must wait for it rather than start their own.
            await Task.Delay(20, ct);
            return "valor";
        }

        var values = await Task.WhenAll(Enumerable.Range(0, 10).Select(_ => Task.Run(() => cache.GetOrCreateAsync("produtos", TimeSpan.FromMinutes(10), Factory))));

        Assert.All(values, value => Assert.Equal("valor", value));
        Assert.Equal(1, runs);
        Assert.True(cache.TryGet<string>("produtos", out var cached));
        Assert.Equal("valor", cached);

        var shortTtl = TimeSpan.FromMilliseconds(50);
        // "lotes" is a new key, so the factory runs a second time.
        await cache.GetOrCreateAsync("lotes", shortTtl, Factory);
        Assert.Equal(2, runs);
        // The wait is twenty times the 50 ms TTL, so the entry has expired by the time TryGet
        // runs.
        await Task.Delay(1000);
        Assert.False(cache.TryGet<string>("lotes", out _));
        await cache.GetOrCreateAsync("lotes", shortTtl, Factory);
        Assert.Equal(3, runs);
    }

    [Fact]
    public void Include_order_does_not_change_the_key()
    {
        using var memoryCache = new MemoryCache(new MemoryCacheOptions());
        using var cache = new MemoryServiceCache(memoryCache);

        // ["B", "A"] and ["A", "B"] must give the same key.
        var key = cache.BuildCacheKey<Product>("all", ["B", "A"]);
        Assert.Equal(cache.BuildCacheKey<Product>("all", ["A", "B"]), key);
        Assert.NotEqual(cache.BuildCacheKey<Product>("all", ["A", "B"], includeDeleted: true), key);
        Assert.NotEqual(cache.BuildCacheKey<Product>("all", ["A"]), key);
        Assert.NotEqual(cache.BuildCacheKey<Supplier>("all", ["A", "B"]), key);
    }
}
