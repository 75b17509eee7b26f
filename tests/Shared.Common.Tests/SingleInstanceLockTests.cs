/*
 * Checks that a named SingleInstanceLock gives ownership to one holder at a time and frees it on
 * dispose; the Guid in the name keeps test runs apart.
 */
namespace Shared.Common.Tests;

public class SingleInstanceLockTests
{
    [Fact]
    public void A_second_lock_of_the_same_name_has_no_ownership_until_the_first_is_disposed()
    {
        var name = $"Shared.Common.Tests.{Guid.NewGuid()}";
        var first = new SingleInstanceLock(name);
        Assert.True(first.HasOwnership);

        using (var second = new SingleInstanceLock(name))
            Assert.False(second.HasOwnership);

        first.Dispose();
        using var third = new SingleInstanceLock(name);
        Assert.True(third.HasOwnership);
    }
}
