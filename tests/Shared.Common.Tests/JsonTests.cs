/*
 * Tests JSON round trips: an entity serialised as BaseEntity comes back as its own type; terminal
 * state stored as text comes back, or becomes a new state if the text is malformed; an order
 * criterion keeps its property and direction.
 */
using System.Text.Json;
using Shared.Common.Dtos;
using Shared.Common.JsonResolvers;
using Shared.Common.ValueObjects;

namespace Shared.Common.Tests;

public class JsonTests
{
    [Fact]
    public void Entity_serialised_as_base_entity_comes_back_as_its_own_type()
    {
        // The resolver makes BaseEntity polymorphic, so the output carries an "@type"
        // discriminator holding the full type name.
        var options = new JsonSerializerOptions { TypeInfoResolver = new BaseEntityResolver() };

        // The generic argument BaseEntity makes serialisation go through the base type's contract,
        // which is where the discriminator is written.
        var json = JsonSerializer.Serialize<BaseEntity>(new Product { Name = "Ovo solo" }, options);

        Assert.Contains("\"@type\":\"Shared.Common.Entities.Product\"", json);
        Assert.Equal("Ovo solo", Assert.IsType<Product>(JsonSerializer.Deserialize<BaseEntity>(json, options)).Name);
    }

    [Fact]
    public void Terminal_state_round_trips_and_bad_json_gives_a_new_state()
    {
        var state = new TerminalState();
        // SetState stores the state as JSON text in State, which the test later overwrites
        // directly.
        state.SetState(new EggEntryTerminalState { SelectedStockLevels = [ReplenishmentTests.Stock(new Product { Name = "Caixa" }, 12)] });

        var stockLevel = Assert.Single(state.GetState<EggEntryTerminalState>().SelectedStockLevels);
        Assert.Equal(("Caixa", 12m), (stockLevel.Product.Name, stockLevel.Available));

        // Malformed text in State gives a fresh EggEntryTerminalState with null
        // SelectedStockLevels, not an exception.
        state.State = "{ not json";
        Assert.Null(state.GetState<EggEntryTerminalState>().SelectedStockLevels);
    }

    [Fact]
    public void Order_criterion_round_trips()
    {
        // FromOrderCriterion keeps only the property name and the direction, which is what makes
        // the criterion serialisable.
        var criterion = SerializableOrderCriterion.FromOrderCriterion(new OrderCriterion<Product>(p => p.ExpirationDays, SortDirection.Descending));
        var back = JsonSerializer.Deserialize<SerializableOrderCriterion>(JsonSerializer.Serialize(criterion))!;

        Assert.Equal(("ExpirationDays", SortDirection.Descending), (back.PropertyName, back.Direction));
        var orderCriterion = SerializableOrderCriterion.ToOrderCriterion<Product>(back);
        // The rebuilt selector reads ExpirationDays: a product with 28 gives 28.
        Assert.Equal(28, orderCriterion.KeySelector.Compile()(new Product { ExpirationDays = 28 }));
        Assert.Equal(SortDirection.Descending, orderCriterion.Direction);

        // A selector that calls a method, not a plain property access, is rejected with
        // ArgumentException.
        Assert.Throws<ArgumentException>(() =>
            SerializableOrderCriterion.FromOrderCriterion(new OrderCriterion<Product>(p => p.Name.ToUpper(), SortDirection.Ascending)));
    }
}
