/*
 * Holds one document line as a data entity: the product with its description, reference and GTIN,
 * ordered and actual quantities both in a unit of measure and in base terms, and optional links to
 * packaging, a BOM, an origin document line and a list of allocations. Each nullable Guid key sits
 * beside a navigation property of the matching type.
 */
namespace Shared.Common.Entities;

using Enums;

public class DocumentLine : BaseDbEntity
{
    public Guid? DocumentId { get; set; }
    public DocumentLineType DocumentLineType { get; set; }
    public int LineNumber { get; set; }
    public Guid? OriginDocumentId { get; set; }
    /// <summary>
    /// Unlike the nullable origin keys, this is a plain int, so a line with no origin still holds a
    /// number, 0 unless set.
    /// </summary>
    public int OriginDocumentLineNumber { get; set; }
    public Guid? OriginDocumentLineId { get; set; }
    public Guid? ProductId { get; set; }
    public string? Description { get; set; }
    public string? ProductReference { get; set; }
    public decimal OrderedQuantity { get; set; }
    public decimal Quantity { get; set; }
    public Guid? UOMId { get; set; }
    public string? UOMName { get; set; }
    public string? UOMAbbreviation { get; set; }
    public decimal UOMFactor { get; set; }
    public Guid? ProductPackagingId { get; set; }
    public Guid? BOMId { get; set; }
    public decimal OrderedBaseQuantity { get; set; }
    public decimal BaseQuantity { get; set; }
    public string? GTIN { get; set; }

    public Document? Document { get; set; }
    public Document? OriginDocument { get; set; }
    public DocumentLine? OriginDocumentLine { get; set; }
    public Product? Product { get; set; }
    public UOM? UOM { get; set; }
    public ProductPackaging? ProductPackaging { get; set; }
    public BOM? BOM { get; set; }
    public List<DocumentLineAllocation>? DocumentLineAllocations { get; set; }
}
