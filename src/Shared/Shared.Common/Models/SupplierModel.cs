/*
 * Wraps a Supplier entity and exposes its laying-house models and product types as observable
 * collections. The constructor fills both collections from the entity, putting an empty
 * laying-house list on the entity if it has none. It then subscribes to product-type changes so
 * that later adds, removes and clears are replayed onto the entity's list. Create is a static
 * factory over the same constructor.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Shared.Common.Entities;

namespace Shared.Common.Models;

public partial class SupplierModel : BaseEntityModel<Supplier, SupplierModel>, IFactory<Supplier, SupplierModel>
{
    private readonly ObservableCollection<SupplierLayingHouseModel> _supplierLayingHouses;
    private readonly ObservableCollection<SupplierProductType> _supplierProductTypes;
    public SupplierModel(Supplier supplier) : base(supplier)
    {
        _supplierLayingHouses = new ObservableCollection<SupplierLayingHouseModel>();
        _supplierProductTypes = new ObservableCollection<SupplierProductType>();

        // Gives SyncCollection a non-null source list; the new empty list stays on the entity.
        supplier.SupplierLayingHouses ??= new List<SupplierLayingHouse>();
        SyncCollection(supplier.SupplierLayingHouses, SupplierLayingHouses, null, null);


        SupplierProductTypes.Clear();
        foreach (var supplierProductType in _entity.SupplierProductTypes ?? new List<SupplierProductType>())
        {
            SupplierProductTypes.Add(supplierProductType);
        }

        // Subscribing only after the fill keeps the initial adds from being written back into the
        // entity list that the loop is still reading.
        SupplierProductTypes.CollectionChanged += SupplierProductTypes_CollectionChanged;
    }

    /// <summary>
    /// Mirrors each collection change onto the entity list, creating that list first if it is null.
    /// A Replace carries both new and old items, so the new item is added and the old one removed.
    /// </summary>
    private void SupplierProductTypes_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        if (_entity.SupplierProductTypes == null)
        {
            _entity.SupplierProductTypes = new List<SupplierProductType>();
        }

        if (e.NewItems != null)
        {
            foreach (SupplierProductType supplierProductType in e.NewItems)
            {
                _entity.SupplierProductTypes.Add(supplierProductType);
            }
        }

        if (e.OldItems != null)
        {
            foreach (SupplierProductType supplierProductType in e.OldItems)
            {
                _entity.SupplierProductTypes.Remove(supplierProductType);
            }
        }

        // Clear raises Reset without any old items, so the entity list has to be emptied here
        // rather than by the removal loop.
        if (e.Action == NotifyCollectionChangedAction.Reset)
        {
            _entity.SupplierProductTypes.Clear();
        }
    }


    public Guid? Id { get; }
    public string Code { get; set; }
    public string VatNumber { get; set; }
    public string Name { get; set; }
    public string Address { get; set; }
    public string Address2 { get; set; }
    public string City { get; set; }
    public string PostalCode { get; set; }
    public Guid? CountryId { get; }
    public string Phone { get; set; }
    public string Mobile { get; set; }
    public string Email { get; set; }
    public string CAE { get; set; }
    public bool Active { get; set; }

    public Country Country { get; set; }

    public ObservableCollection<SupplierProductType> SupplierProductTypes => _supplierProductTypes;
    public ObservableCollection<SupplierLayingHouseModel> SupplierLayingHouses => _supplierLayingHouses;

    public static SupplierModel Create(Supplier entity) => new(entity);
}
