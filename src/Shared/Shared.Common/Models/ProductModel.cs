/*
 * Wraps a Product entity as an editable model: scalar fields become properties, each child entity
 * list gets a matching observable model collection, and three unit-of-measure lists are derived
 * from the product. The constructor first replaces null entity lists and syncs the child
 * collections. It then seeds the available, purchase and sales UOM lists from the base UOM and
 * ProductUoms. After that, event handlers on ProductUoms and on each ProductUomModel keep those
 * three lists in step as items are added, removed or have their UseInPurchase or UseInSales flags
 * toggled.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections.Specialized;
using Shared.Common.Entities;
using Shared.Common.Enums;

namespace Shared.Common.Models;

public partial class ProductModel : BaseEntityModel<Product, ProductModel>, IFactory<Product, ProductModel>
{
    /// <summary>
    /// Mutable backing lists for the three Available* properties; only this class edits them, and
    /// callers see them through read-only wrappers.
    /// </summary>
    private ObservableCollection<UOM> _availableUoms;
    private ObservableCollection<UOM> _availablePurchaseUoms;
    private ObservableCollection<UOM> _availableSalesUoms;
    private readonly ObservableCollection<BOMModel> _boms;
    private readonly ObservableCollection<ProductSupplierModel> _productSuppliers;
    private readonly ObservableCollection<ProductUomModel> _productUoms;
    private readonly ObservableCollection<ProductHandlingUnitTypeMappingModel> _productHandlingUnitTypeMappings;
    private readonly ObservableCollection<PackSpecProductModel> _packSpecProducts;
    private readonly ObservableCollection<ProductPackagingModel> _productPackagings;

    public Guid? Id { get; }
    public string Reference { get; set; }
    public string Name { get; set; }
    public string GTIN { get; set; }
    public int ExpirationDays { get; set; }
    public string Barcode { get; set; }
    public Guid? ProductTypeId { get; private set; }
    public Guid? UOMId { get; private set; }
    public Guid? EggGradeId { get; private set; }
    public Guid? EggProductionSystemId { get; private set; }
    public Guid? EggSizeId { get; private set; }
    public Guid? EggDefectId { get; private set; }
    public Guid? StockTrackingTypeId { get; private set; }
    public Guid? ActivityStatusId { get; private set; }
    public bool HasQualityControl { get; set; }
    public bool CanBePurchased { get; set; }
    public bool CanBeSold { get; set; }
    public Guid? DefaultPurchaseUOMId { get; private set; }
    public Guid? DefaultSalesUOMId { get; private set; }
    public string AltReference { get; set; }
    public PropertyRequirement EggProductionSystemRequirement { get; set; }
    public PropertyRequirement EggProducerCodeRequirement { get; set; }
    public PropertyRequirement LayDateRequirement { get; set; }
    public PropertyRequirement ProductionDateRequirement { get; set; }
    public PropertyRequirement BestBeforeDateRequirement { get; set; }

    public ProductType ProductType { get; set; }
    public UOM UOM { get; set; }
    public EggGrade EggGrade { get; set; }
    public EggProductionSystem EggProductionSystem { get; set; }
    public EggSize EggSize { get; set; }
    public EggDefect EggDefect { get; set; }
    public ActivityStatus ActivityStatus { get; set; }
    public StockTrackingType StockTrackingType { get; set; }
    public UOM DefaultPurchaseUOM { get; set; }
    public UOM DefaultSalesUOM { get; set; }
    public decimal CurrentStock { get; set; }

    private decimal _uomFactor; 

    /// <summary>
    /// Order matters here: the backing collections must exist before SyncCollection and the
    /// wrappers use them, and the UOM lists are seeded before the CollectionChanged subscription so
    /// the initial items are not added twice.
    /// </summary>
    public ProductModel(Product product) : base(product)
    {
        _availableUoms = new ObservableCollection<UOM>();
        _availablePurchaseUoms = new ObservableCollection<UOM>();
        _availableSalesUoms = new ObservableCollection<UOM>();
        _boms = new ObservableCollection<BOMModel>();
        _productSuppliers = new ObservableCollection<ProductSupplierModel>();
        _productUoms = new ObservableCollection<ProductUomModel>();
        _productHandlingUnitTypeMappings = new ObservableCollection<ProductHandlingUnitTypeMappingModel>();
        _packSpecProducts = new ObservableCollection<PackSpecProductModel>();
        _productPackagings = new ObservableCollection<ProductPackagingModel>();

        // Assigns an empty list on the entity itself when the navigation is null, so
        // SyncCollection never receives a null source and the entity keeps the list it was given.
        product.BOMs ??= new List<BOM>();
        SyncCollection(product.BOMs, BOMs, null, null);

        product.ProductSuppliers ??= new List<ProductSupplier>();
        SyncCollection(product.ProductSuppliers, ProductSuppliers, null, null);

        product.ProductUoms ??= new List<ProductUom>();
        SyncCollection(product.ProductUoms, ProductUoms, null, null);

        product.ProductHandlingUnitTypeMappings ??= new List<ProductHandlingUnitTypeMapping>();
        SyncCollection(product.ProductHandlingUnitTypeMappings, ProductHandlingUnitTypeMappings, null, null);

        product.ProductPackagings ??= new List<ProductPackaging>();
        SyncCollection(product.ProductPackagings, ProductPackagings, null, null);

        product.PackSpecProducts ??= new List<PackSpecProduct>();
        SyncCollection(product.PackSpecProducts, PackSpecProducts, null, null);

        // ReadOnlyObservableCollection wraps rather than copies, so later Add and Remove calls on
        // the private lists show up in these properties and raise their change events.
        AvailableUoms = new ReadOnlyObservableCollection<UOM>(_availableUoms);
        AvailablePurchaseUoms = new ReadOnlyObservableCollection<UOM>(_availablePurchaseUoms);
        AvailableSalesUoms = new ReadOnlyObservableCollection<UOM>(_availableSalesUoms);

        // The base UOM goes into all three lists whatever the purchase or sales flags say. If a
        // ProductUom refers to the same UOM, that UOM is listed twice, and a later Remove drops
        // only the first occurrence.
        if (product.UOM != null)
        {
            _availableUoms.Add(product.UOM);
            _availablePurchaseUoms.Add(product.UOM);
            _availableSalesUoms.Add(product.UOM);
        }

        // Subscribes each existing ProductUomModel so that later flag changes move its UOM into or
        // out of the purchase and sales lists. For example, a UOM with UseInPurchase true and
        // UseInSales false lands in AvailableUoms and AvailablePurchaseUoms only.
        foreach (var uom in ProductUoms)
        {
            uom.PropertyChanged += ProductUom_PropertyChanged;
            _availableUoms.Add(uom.UOM);

            if (uom.UseInPurchase)
            {
                _availablePurchaseUoms.Add(uom.UOM);
            }
            if (uom.UseInSales)
            {
                _availableSalesUoms.Add(uom.UOM);
            }
        }

        // Handles only Add and Remove. Replace, Move and Reset leave the three lists and the
        // per-item handlers unchanged; for instance, Clear raises Reset, so the cleared UOMs stay
        // listed.
        ProductUoms.CollectionChanged += (s, e) =>
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    if (e.NewItems != null)
                    {
                        foreach (ProductUomModel uom in e.NewItems)
                        {
                            uom.PropertyChanged += ProductUom_PropertyChanged;
                            _availableUoms.Add(uom.UOM);

                            if (uom.UseInPurchase)
                            {
                                _availablePurchaseUoms.Add(uom.UOM);
                            }
                            if (uom.UseInSales)
                            {
                                _availableSalesUoms.Add(uom.UOM);
                            }
                        }
                    }
                    break;

                case NotifyCollectionChangedAction.Remove:
                    if (e.OldItems != null)
                    {
                        foreach (ProductUomModel uom in e.OldItems)
                        {
                            uom.PropertyChanged -= ProductUom_PropertyChanged;
                            // Removal reads the flags as they are now. Because
                            // ProductUom_PropertyChanged keeps the purchase and sales lists
                            // matched to those flags, this removes exactly the entries that item
                            // added.
                            _availableUoms.Remove(uom.UOM);

                            if (uom.UseInPurchase)
                            {
                                _availablePurchaseUoms.Remove(uom.UOM);
                            }
                            if (uom.UseInSales)
                            {
                                _availableSalesUoms.Remove(uom.UOM);
                            }
                        }
                    }
                    break;
            }
        };
    }



    /// <summary>
    /// Consumers can bind to and observe these lists but cannot change them; they change only
    /// through ProductUoms and its items.
    /// </summary>
    public ReadOnlyObservableCollection<UOM> AvailableUoms { get; }
    public ReadOnlyObservableCollection<UOM> AvailablePurchaseUoms { get; }
    public ReadOnlyObservableCollection<UOM> AvailableSalesUoms { get; }

    public ObservableCollection<BOMModel> BOMs => _boms;
    public ObservableCollection<ProductSupplierModel> ProductSuppliers => _productSuppliers;
    public ObservableCollection<ProductUomModel> ProductUoms => _productUoms;
    public ObservableCollection<ProductHandlingUnitTypeMappingModel> ProductHandlingUnitTypeMappings => _productHandlingUnitTypeMappings;
    public ObservableCollection<PackSpecProductModel> PackSpecProducts => _packSpecProducts;
    public ObservableCollection<ProductPackagingModel> ProductPackagings => _productPackagings;

    /// <summary>
    /// Factory method required by IFactory; it is equivalent to calling the constructor.
    /// </summary>
    public static ProductModel Create(Product entity) => new(entity);

    /// <summary>
    /// Ignores senders that are not a ProductUomModel, and ignores every property other than the
    /// two flags. A change to a ProductUomModel's UOM property is not tracked, so the lists keep
    /// the old UOM. Setting a flag to true appends the UOM and setting it to false removes one
    /// occurrence; the handler relies on PropertyChanged firing only on an actual change, or the
    /// same UOM would be appended twice.
    /// </summary>
    private void ProductUom_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (sender is not ProductUomModel uom)
            return;

        switch (e.PropertyName)
        {
            case nameof(ProductUomModel.UseInPurchase):
                if (uom.UseInPurchase)
                    _availablePurchaseUoms.Add(uom.UOM);
                else
                    _availablePurchaseUoms.Remove(uom.UOM);
                break;

            case nameof(ProductUomModel.UseInSales):
                if (uom.UseInSales)
                    _availableSalesUoms.Add(uom.UOM);
                else
                    _availableSalesUoms.Remove(uom.UOM);
                break;
        }
    }

    /// <summary>
    /// Performs the same Add and Remove bookkeeping as the constructor's lambda, written as a named
    /// method with the CollectionChanged handler signature. Other actions fall through without
    /// effect.
    /// </summary>
    private void ProductUoms_CollectionChanged(object s, NotifyCollectionChangedEventArgs e)
    {
        switch (e.Action)
        {
            case NotifyCollectionChangedAction.Add:
                if (e.NewItems != null)
                {
                    // Each added item is subscribed before its UOM is listed, so a flag toggle
                    // made right after insertion is already observed.
                    foreach (ProductUomModel added in e.NewItems)
                    {
                        added.PropertyChanged += ProductUom_PropertyChanged;
                        _availableUoms.Add(added.UOM);

                        if (added.UseInPurchase)
                        {
                            _availablePurchaseUoms.Add(added.UOM);
                        }
                        if (added.UseInSales)
                        {
                            _availableSalesUoms.Add(added.UOM);
                        }
                    }
                }
                break;

            case NotifyCollectionChangedAction.Remove:
                if (e.OldItems != null)
                {
                    foreach (ProductUomModel removed in e.OldItems)
                    {
                        // Unsubscribing ensures that a removed item's later flag changes can no
                        // longer alter this product's purchase or sales lists.
                        removed.PropertyChanged -= ProductUom_PropertyChanged;
                        _availableUoms.Remove(removed.UOM);

                        if (removed.UseInPurchase)
                        {
                            _availablePurchaseUoms.Remove(removed.UOM);
                        }
                        if (removed.UseInSales)
                        {
                            _availableSalesUoms.Remove(removed.UOM);
                        }
                    }
                }
                break;
        }
    }
}
