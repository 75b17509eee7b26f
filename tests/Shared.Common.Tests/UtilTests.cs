/*
 * Tests shared helpers from Shared.Util. Each util class's include-path arrays are resolved
 * property by property against its root entity. The promised-order query runs against a fake
 * document service, and the filters it was sent are checked. A multiset comparison and a scope-key
 * hash are pinned to exact results.
 */
using System.Reflection;
using Shared.Util;

namespace Shared.Common.Tests;

public class UtilTests
{
    [Fact]
    public void Include_paths_resolve_from_their_root_entity()
    {
        (Type Util, Type Root)[] roots =
        [
            (typeof(DocumentUtil), typeof(Document)),
            (typeof(ProductUtil), typeof(Product)),
            (typeof(PackSpecUtil), typeof(PackSpec)),
            (typeof(ProductionRunUtil), typeof(ProductionRun)),
            (typeof(ProductionBatchUtil), typeof(ProductionBatch)),
            (typeof(SupplierUtil), typeof(Supplier)),
            (typeof(EggGraderUtil), typeof(EggGrader))
        ];

        foreach (var (util, root) in roots)
        {
            // Only public static string[] properties are walked. A path such as
            // DocumentLines.Product on Document goes to DocumentLine through List<DocumentLine>,
            // then to Product.
            foreach (var array in util.GetProperties(BindingFlags.Public | BindingFlags.Static).Where(p => p.PropertyType == typeof(string[])))
            {
                foreach (var path in (string[])array.GetValue(null)!)
                {
                    var type = root;
                    foreach (var name in path.Split('.'))
                    {
                        var property = type.GetProperty(name);
                        Assert.True(property != null, $"{util.Name}.{array.Name}: {path}");
                        type = property.PropertyType;
                        // Only List<> is unwrapped, so with any other collection type the next
                        // segment is looked up on the collection itself and fails.
                        if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
                            type = type.GetGenericArguments()[0];
                    }
                }
            }
        }
    }

    /// <summary>
    /// Each line gets a fresh Id so that expedition lines can point back at it through
    /// OriginDocumentLineId.
    /// </summary>
    private static DocumentLine Line(Guid? eggProductionSystemId, decimal quantity, Guid? originDocumentLineId = null) => new()
    {
        Id = Guid.NewGuid(),
        Product = new Product { EggProductionSystemId = eggProductionSystemId },
        Quantity = quantity,
        OriginDocumentLineId = originDocumentLineId
    };

    [Fact]
    public async Task Promised_orders_less_what_finished_expeditions_shipped()
    {
        var system = new EggProductionSystem { Id = Guid.NewGuid() };
        var orderA = new Document { Id = Guid.NewGuid(), DocumentLines = [Line(system.Id, 10), Line(Guid.NewGuid(), 5)] };
        var orderB = new Document { Id = Guid.NewGuid(), DocumentLines = [Line(system.Id, 10)] };
        var fromWarehouse = new Document { Id = Guid.NewGuid(), OriginLocationId = Guid.NewGuid(), DocumentLines = [Line(system.Id, 10)] };
        var expedition = new Document
        {
            DocumentLines = [Line(system.Id, 4, orderA.DocumentLines[0].Id), Line(system.Id, 4, orderB.DocumentLines[0].Id), Line(system.Id, 3)]
        };
        var restOfA = new Document { DocumentLines = [Line(system.Id, 6, orderA.DocumentLines[0].Id)] };
        // The fake returns the three orders for the EC query and both expedition documents
        // otherwise; its Filters list is read afterwards in call order.
        var service = new FakeDocumentService(filter => filter!.DocumentTypeId == DocumentType.ECId ? [orderA, orderB, fromWarehouse] : [expedition, restOfA]);
        var minDate = new DateTime(2026, 12, 1);

        var promised = await DocumentUtil.GetPromisedDocumentsAsync(minDate, service, system);

        // Order A's system line shipped 4 + 6 = 10 of 10, so it drops out. Order B shipped 4 of 10
        // and keeps 6. The unlinked line of 3 reduces nothing, and the order with an origin
        // location is not returned.
        Assert.Same(orderB, Assert.Single(promised));
        Assert.Equal(6, orderB.DocumentLines![0].Quantity);

        var (orders, expeditions) = (service.Filters[0]!, service.Filters[1]!);
        Assert.Equal((DocumentType.ECId, DocumentStatus.ConfirmedId, minDate), (orders.DocumentTypeId, Assert.Single(orders.DocumentStatusIds), orders.MinPromisedDeliveryDate));
        Assert.Equal((DocumentType.EXId, DocumentStatus.FinishedId), (expeditions.DocumentTypeId, Assert.Single(expeditions.DocumentStatusIds)));
    }

    [Fact]
    public void Collections_and_scope_keys()
    {
        // Case is ignored but repeats count: a,B,a and b,A,A each hold a twice and b once. a,b
        // against a,a differs in counts, and a against a,a differs in length.
        Assert.True(CollectionUtil.UnorderedEqualWithMultiplicity(["a", "B", "a"], ["b", "A", "A"]));
        Assert.False(CollectionUtil.UnorderedEqualWithMultiplicity(["a", "b"], ["a", "a"]));
        Assert.False(CollectionUtil.UnorderedEqualWithMultiplicity(["a"], ["a", "a"]));

        // The exact hash bytes are pinned, so any change to how a key is hashed fails here.
        Assert.Equal("2D711642B726B04401627CA9FBAC32F5C8530FB1903CC4DB02258717921A4881", Convert.ToHexString(SequenceCounterUtil.HashScopeKey("x")));
    }
}
