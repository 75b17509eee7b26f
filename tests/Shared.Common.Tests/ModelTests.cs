/*
 * Tests the edit models: ProductModel derives its lists of available, sales and purchase units
 * from the product's units and changes them as child models change; SupplierModel writes
 * collection changes back to the supplier's lists; SelectableItem raises PropertyChanged for
 * IsSelected.
 */
using System.ComponentModel;
using Shared.Common.Models;

namespace Shared.Common.Tests;

public class ModelTests
{
    private static readonly UOM Un = new() { Name = "un" };
    private static readonly UOM Cx = new() { Name = "cx" };
    private static readonly UOM Kg = new() { Name = "kg" };

    [Fact]
    public void Product_model_follows_the_product_uoms()
    {
        var kgUom = new ProductUom { UOM = Kg, UseInPurchase = true };
        var product = new Product { UOM = Un, ProductUoms = [new ProductUom { UOM = Cx, UseInSales = true }, kgUom] };
        var model = new ProductModel(product);

        // The base unit comes first, then each product unit in list order; the sales and purchase
        // lists keep the base unit plus the units with that flag set.
        Assert.Equal([Un, Cx, Kg], model.AvailableUoms);
        Assert.Equal([Un, Cx], model.AvailableSalesUoms);
        Assert.Equal([Un, Kg], model.AvailablePurchaseUoms);

        var kgModel = model.ProductUoms[1];
        // The flag is written through to the ProductUom entity, and the sales list is worked out
        // again: Kg joins it.
        kgModel.UseInSales = true;
        Assert.True(kgUom.UseInSales);
        Assert.Equal([Un, Cx, Kg], model.AvailableSalesUoms);
        kgModel.UseInSales = false;
        Assert.Equal([Un, Cx], model.AvailableSalesUoms);

        var dz = new UOM { Name = "dz" };
        var added = new ProductUom { UOM = dz, UseInPurchase = true };
        // Adding a child model appends its entity to product.ProductUoms through the sync handler.
        model.ProductUoms.Add(ProductUomModel.Create(added));
        Assert.Same(added, product.ProductUoms[2]);
        Assert.Equal([Un, Cx, Kg, dz], model.AvailableUoms);
        Assert.Equal([Un, Kg, dz], model.AvailablePurchaseUoms);

        // Removing index 0 removes the Cx entity, so the sales list falls back to the base unit
        // only.
        model.ProductUoms.RemoveAt(0);
        Assert.Equal([kgUom, added], product.ProductUoms);
        Assert.Equal([Un, Kg, dz], model.AvailableUoms);
        Assert.Equal([Un], model.AvailableSalesUoms);
    }

    /// <summary>
    /// Refresh calls SyncCollection a second time on the same collection; if a handler from an
    /// earlier call were still attached, the Clear inside SyncCollection would raise Reset and
    /// empty the supplier's list.
    /// </summary>
    private sealed class RefreshableSupplierModel(Supplier supplier) : SupplierModel(supplier)
    {
        public void Refresh() => SyncCollection(_entity.SupplierLayingHouses!, SupplierLayingHouses, null, null);
    }

    [Fact]
    public void Supplier_model_changes_the_supplier_lists()
    {
        var supplier = new Supplier { SupplierLayingHouses = [new SupplierLayingHouse { EggProducerCode = "1PT0001" }] };
        var model = new RefreshableSupplierModel(supplier);

        var eggs = new SupplierProductType();
        // This collection takes the entity itself; adding, removing and clearing are each
        // reflected in supplier.SupplierProductTypes.
        model.SupplierProductTypes.Add(eggs);
        Assert.Same(eggs, Assert.Single(supplier.SupplierProductTypes!));
        model.SupplierProductTypes.Remove(eggs);
        Assert.Empty(supplier.SupplierProductTypes!);
        model.SupplierProductTypes.Add(eggs);
        model.SupplierProductTypes.Clear();
        Assert.Empty(supplier.SupplierProductTypes!);

        // After re-syncing, the model again holds the one existing laying house.
        model.Refresh();
        Assert.Single(model.SupplierLayingHouses);
        var layingHouse = new SupplierLayingHouse { EggProducerCode = "3PT1234" };
        model.SupplierLayingHouses.Add(SupplierLayingHouseModel.Create(layingHouse));
        Assert.Same(layingHouse, supplier.SupplierLayingHouses![1]);
        Assert.Equal(2, supplier.SupplierLayingHouses.Count);
        // Clear raises Reset, which clears the supplier's list as well.
        model.SupplierLayingHouses.Clear();
        Assert.Empty(supplier.SupplierLayingHouses);
    }

    [Fact]
    public void Selecting_an_item_raises_property_changed()
    {
        var item = new SelectableItem<string>("cx");
        var changed = new List<string?>();
        ((INotifyPropertyChanged)item).PropertyChanged += (_, e) => changed.Add(e.PropertyName);

        // Setting IsSelected raises PropertyChanged once, for IsSelected only.
        item.IsSelected = true;
        Assert.Equal([nameof(SelectableItem<string>.IsSelected)], changed);
    }
}
