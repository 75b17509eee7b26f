/*
 * Tests the product-lookup and egg-grader-lookup methods that IProductService and
 * IEggGraderService offer, using fakes so that the filters and lookups they make can be checked.
 */
using Shared.Interfaces;

namespace Shared.Common.Tests;

public class LookupTests
{
    [Fact]
    public async Task Products_of_a_system_are_its_active_raw_eggs()
    {
        var system = Guid.NewGuid();
        var first = new Product { Name = "Ovo solo" };
        // The fake ignores the filter and always returns both products, so the test checks the
        // recorded filters, not the filtering.
        var fake = new FakeProductService(_ => [first, new Product()]);
        IProductService service = fake;

        Assert.Equal(2, (await service.GetAllForEggProductionSystemIdAsync(system)).Count);
        // GetFirst returns the first product of the list.
        Assert.Same(first, await service.GetFirstForEggProductionSystemIdAsync(system, EggDefect.CrackedId));

        foreach (var (filter, _) in fake.Calls)
        {
            Assert.Equal(ActivityStatus.ActiveId, filter!.ActivityStatusId);
            Assert.Equal([system], filter.EggProductionSystemIds!);
            Assert.Equal([ProductType.RawEggId], filter.ProductTypeIds!);
        }
        // The first call sends no defect filter; the second passes the cracked defect id.
        Assert.Equal([null, EggDefect.CrackedId], fake.Calls.Select(c => c.Filter!.EggDefectId));
    }

    [Fact]
    public async Task Egg_grader_is_found_by_id_else_by_code()
    {
        var grader = new EggGrader { Id = Guid.NewGuid(), Code = "CL1" };
        // This grader's code is itself a Guid string, so a lookup by that code matches no id and
        // must fall back to the code.
        var guidCoded = new EggGrader { Id = Guid.NewGuid(), Code = Guid.NewGuid().ToString() };
        IEggGraderService service = new FakeEggGraderService(grader, guidCoded);

        Assert.Same(grader, await service.FindByIdOrCodeAsync(grader.Id.ToString()!));
        Assert.Same(guidCoded, await service.FindByIdOrCodeAsync(guidCoded.Code));
        Assert.Same(grader, await service.FindByIdOrCodeAsync("CL1"));
        // An unknown code gives null.
        Assert.Null(await service.FindByIdOrCodeAsync("CL9"));
    }
}
