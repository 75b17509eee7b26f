/*
 * Holds a document's header data for in-memory use: flat ids, copied display names, dates,
 * quantities, related objects and child lists. Every property declared here carries NotMapped, so
 * an Entity Framework model built from this type maps none of them to columns; only inherited
 * members can be mapped. Nothing in the class links an id to its object or name, so CustomerId,
 * CustomerName and Customer can disagree unless the code that fills them keeps them in step.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Shared.Common.Entities;

public class Document : BaseDbEntity
{
    /// <summary>
    /// Each Guid id is nullable, and null means no link was set; a matching object such as
    /// DocumentType further down is not loaded or updated when the id changes.
    /// </summary>
    [NotMapped]
    public Guid? DocumentTypeId { get; set; }

    [NotMapped]
    public string? DocumentTypeCode { get; set; }

    [NotMapped]
    public string? DocumentTypeDescription { get; set; }

    [NotMapped]
    public Guid? CreatedByEmployeeId { get; set; }

    [NotMapped]
    public string? CreatedByEmployeeName { get; set; }

    [NotMapped]
    public Guid? UpdatedByEmployeeId { get; set; }

    [NotMapped]
    public string? UpdatedByEmployeeName { get; set; }

    [NotMapped]
    public Guid? SeriesId { get; set; }

    [NotMapped]
    public string? SeriesCode { get; set; }

    /// <summary>
    /// Number is a non-nullable int, so a document whose number was never assigned reads as 0, not
    /// null.
    /// </summary>
    [NotMapped]
    public int Number { get; set; }

    [NotMapped]
    public Guid? DocumentStatusId { get; set; }

    [NotMapped]
    public string? Barcode { get; set; }

    /// <summary>
    /// Date is not nullable, unlike the other dates, so an unset value reads as DateTime.MinValue
    /// rather than null.
    /// </summary>
    [NotMapped]
    public DateTime Date { get; set; }

    [NotMapped]
    public DateTime? PlannedProductionDate { get; set; }

    [NotMapped]
    public Guid? RelatedDocumentId { get; set; }

    [NotMapped]
    public Guid? OriginLocationId { get; set; }

    [NotMapped]
    public string? OriginLocationName { get; set; }

    [NotMapped]
    public string? OriginLocationAddress { get; set; }

    [NotMapped]
    public string? OriginLocationCity { get; set; }

    [NotMapped]
    public string? OriginLocationPostalCode { get; set; }

    [NotMapped]
    public string? OriginLocationCountryName { get; set; }

    [NotMapped]
    public Guid? CustomerId { get; set; }

    [NotMapped]
    public string? CustomerName { get; set; }

    [NotMapped]
    public Guid? DeliveryCustomerAddressId { get; set; }

    [NotMapped]
    public Guid? SupplierId { get; set; }

    [NotMapped]
    public string? SupplierName { get; set; }

    [NotMapped]
    public string? SupplierDocumentReference { get; set; }

    [NotMapped]
    public string? CustomerDocumentReference { get; set; }

    [NotMapped]
    public Guid? DestinationLocationId { get; set; }

    [NotMapped]
    public string? DestinationLocationName { get; set; }

    [NotMapped]
    public string? DestinationLocationAddress { get; set; }

    [NotMapped]
    public string? DestinationLocationCity { get; set; }

    [NotMapped]
    public string? DestinationLocationPostalCode { get; set; }

    [NotMapped]
    public string? DestinationLocationCountryName { get; set; }

    [NotMapped]
    public Guid? ProductId { get; set; }

    [NotMapped]
    public Guid? BOMId { get; set; }

    [NotMapped]
    public Guid? ProductPackagingId { get; set; }

    [NotMapped]
    public Guid? EggGraderId { get; set; }

    [NotMapped]
    public Guid? CarrierId { get; set; }

    [NotMapped]
    public string? CarrierName { get; set; }

    [NotMapped]
    public string? CarrierGln { get; set; }

    /// <summary>
    /// LicensePlate stands apart from VehicleLicensePlate and Vehicle, and neither is copied into
    /// the other here.
    /// </summary>
    [NotMapped]
    public string? LicensePlate { get; set; }

    [NotMapped]
    public Guid? DriverId { get; set; }

    [NotMapped]
    public string? DriverName { get; set; }

    [NotMapped]
    public Guid? VehicleId { get; set; }

    [NotMapped]
    public string? VehicleModel { get; set; }

    [NotMapped]
    public string? VehicleLicensePlate { get; set; }

    [NotMapped]
    public Guid? ProductionBatchId { get; set; }

    [NotMapped]
    public DateTime? LayDate { get; set; }

    [NotMapped]
    public DateTime? ProductionDate { get; set; }

    [NotMapped]
    public DateTime? DispatchDate { get; set; }

    [NotMapped]
    public DateTime? EstimatedArrivalDate { get; set; }

    [NotMapped]
    public DateTime? ShipmentDate { get; set; }

    [NotMapped]
    public DateTime? PromisedDeliveryDate { get; set; }

    [NotMapped]
    public Guid? ProductionLotId { get; set; }

    /// <summary>
    /// TotalQuantity, QuantityPlanned and QuantityProduced are plain decimals that default to 0 and
    /// are not computed from DocumentLines; a sum over the lines must be written here by the
    /// caller.
    /// </summary>
    [NotMapped]
    public decimal TotalQuantity { get; set; }

    [NotMapped]
    public decimal QuantityPlanned { get; set; }

    [NotMapped]
    public decimal QuantityProduced { get; set; }

    /// <summary>
    /// The object properties from here on default to null, so readers must check them even when the
    /// matching id is set.
    /// </summary>
    [NotMapped]
    public DocumentType? DocumentType { get; set; }

    [NotMapped]
    public Series? Series { get; set; }

    [NotMapped]
    public DocumentStatus? DocumentStatus { get; set; }

    /// <summary>
    /// RelatedDocument points to another Document, so a chain or cycle of documents can be built;
    /// walking it without a guard on visited ids may not end.
    /// </summary>
    [NotMapped]
    public Document? RelatedDocument { get; set; }

    [NotMapped]
    public Supplier? Supplier { get; set; }

    [NotMapped]
    public Customer? Customer { get; set; }

    [NotMapped]
    public CustomerAddress? DeliveryCustomerAddress { get; set; }

    [NotMapped]
    public Location? OriginLocation { get; set; }

    [NotMapped]
    public Location? DestinationLocation { get; set; }

    [NotMapped]
    public Product? Product { get; set; }

    [NotMapped]
    public BOM? BOM { get; set; }

    [NotMapped]
    public ProductPackaging? ProductPackaging { get; set; }

    [NotMapped]
    public EggGrader? EggGrader { get; set; }

    [NotMapped]
    public Carrier? Carrier { get; set; }

    [NotMapped]
    public Driver? Driver { get; set; }

    [NotMapped]
    public Vehicle? Vehicle { get; set; }

    [NotMapped]
    public Lot? ProductionLot { get; set; }

    [NotMapped]
    public ProductionBatch? ProductionBatch { get; set; }

    /// <summary>
    /// The lists default to null rather than empty, so null can mean not loaded, while an empty
    /// list means loaded with no items.
    /// </summary>
    [NotMapped]
    public List<DocumentLine>? DocumentLines { get; set; }

    [NotMapped]
    public List<DocumentLineAllocation>? DocumentLineAllocations { get; set; }

    [NotMapped]
    public List<PackagingMaterialAllocation>? PackagingMaterialAllocations { get; set; }

    [NotMapped]
    public List<DocumentStatusChange>? DocumentStatusChanges { get; set; }

    /// <summary>
    /// Entries in these lists are not tied back to this document by anything in this class.
    /// </summary>
    [NotMapped]
    public List<DocumentProductionBatch>? DocumentProductionBatches { get; set; }
}
