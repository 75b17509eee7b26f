/*
 * Holds fixed lists of dot-separated member paths for loading a Document with related data. The
 * lists are built with nameof so the strings follow member renames. GetPromisedDocumentsAsync
 * loads confirmed EC documents and finished EX documents through the document service. It
 * subtracts from each EC line the quantities of EX lines pointing back to it through
 * OriginDocumentLineId. It then returns the EC documents that still have an open quantity for the
 * given egg production system and no origin location.
 */
using Shared.Interfaces;

namespace Shared.Util;

public static class DocumentUtil
{
    /// <summary>
    /// Contains no DocumentLines path, only header members and the new status of each status
    /// change.
    /// </summary>
    public static string[] DocumentIncludes { get; } =
    [
        nameof(Document.Customer),
        nameof(Document.Supplier),
        nameof(Document.OriginLocation),
        nameof(Document.DestinationLocation),
        nameof(Document.DocumentType),
        $"{nameof(Document.DocumentStatusChanges)}.{nameof(DocumentStatusChange.NewDocumentStatus)}",
        nameof(Document.DocumentStatus)
    ];

    /// <summary>
    /// Each line-level path repeats the DocumentLines prefix, so the deepest one reaches from the
    /// document through line, product and PackSpecProducts to PackSpec.
    /// </summary>
    public static string[] DocumentECIncludes { get; } =
    [
        nameof(Document.Customer),
        nameof(Document.DocumentStatus),
        nameof(Document.DocumentLines) + "." + nameof(DocumentLine.Product),
        nameof(Document.DocumentLines) + "." + $"{nameof(DocumentLine.Product)}.{nameof(Product.PackSpecProducts)}.{nameof(PackSpecProduct.PackSpec)}",
        nameof(Document.DocumentLines) + "." + nameof(DocumentLine.UOM),
        nameof(Document.DocumentLines) + "." + nameof(DocumentLine.ProductPackaging),
        $"{nameof(Document.DocumentStatusChanges)}.{nameof(DocumentStatusChange.NewDocumentStatus)}"
    ];

    /// <summary>
    /// Holds the same entries as the EC list, with Carrier and DestinationLocation added at the
    /// end.
    /// </summary>
    public static string[] DocumentRFIncludes { get; } =
    [
        nameof(Document.Customer),
        nameof(Document.DocumentStatus),
        nameof(Document.DocumentLines) + "." + nameof(DocumentLine.Product),
        nameof(Document.DocumentLines) + "." + $"{nameof(DocumentLine.Product)}.{nameof(Product.PackSpecProducts)}.{nameof(PackSpecProduct.PackSpec)}",
        nameof(Document.DocumentLines) + "." + nameof(DocumentLine.UOM),
        nameof(Document.DocumentLines) + "." + nameof(DocumentLine.ProductPackaging),
        $"{nameof(Document.DocumentStatusChanges)}.{nameof(DocumentStatusChange.NewDocumentStatus)}",
        nameof(Document.Carrier),
        nameof(Document.DestinationLocation)
    ];

    /// <summary>
    /// Names OriginLocation and DocumentType instead of Customer and keeps the same line paths as
    /// the EC list, in a different order.
    /// </summary>
    public static string[] DocumentEXIncludes { get; } =
    [
        nameof(Document.OriginLocation),
        nameof(Document.DocumentLines) + "." + $"{nameof(DocumentLine.Product)}.{nameof(Product.PackSpecProducts)}.{nameof(PackSpecProduct.PackSpec)}",
        nameof(Document.DocumentType),
        nameof(Document.DocumentStatus),
        nameof(Document.DocumentLines) + "." + nameof(DocumentLine.Product),
        nameof(Document.DocumentLines) + "." + nameof(DocumentLine.ProductPackaging),
        nameof(Document.DocumentLines) + "." + nameof(DocumentLine.UOM),
        $"{nameof(Document.DocumentStatusChanges)}.{nameof(DocumentStatusChange.NewDocumentStatus)}"
    ];

    /// <summary>
    /// Holds the EX entries plus DestinationLocation.
    /// </summary>
    public static string[] DocumentOPIncludes { get; } =
    [
        nameof(Document.DocumentType),
        nameof(Document.DocumentStatus),
        nameof(Document.DestinationLocation),
        nameof(Document.OriginLocation),
        nameof(Document.DocumentLines) + "." + $"{nameof(DocumentLine.Product)}.{nameof(Product.PackSpecProducts)}.{nameof(PackSpecProduct.PackSpec)}",
        nameof(Document.DocumentLines) + "." + nameof(DocumentLine.Product),
        nameof(Document.DocumentLines) + "." + nameof(DocumentLine.ProductPackaging),
        nameof(Document.DocumentLines) + "." + nameof(DocumentLine.UOM),
        $"{nameof(Document.DocumentStatusChanges)}.{nameof(DocumentStatusChange.NewDocumentStatus)}"
    ];

    /// <summary>
    /// Like the OP list but without either location.
    /// </summary>
    public static string[] DocumentLPIncludes { get; } =
    [
        nameof(Document.DocumentType),
        nameof(Document.DocumentStatus),

        nameof(Document.DocumentLines) + "." + $"{nameof(DocumentLine.Product)}.{nameof(Product.PackSpecProducts)}.{nameof(PackSpecProduct.PackSpec)}",
        nameof(Document.DocumentLines) + "." + nameof(DocumentLine.Product),
        nameof(Document.DocumentLines) + "." + nameof(DocumentLine.ProductPackaging),
        nameof(Document.DocumentLines) + "." + nameof(DocumentLine.UOM),
        $"{nameof(Document.DocumentStatusChanges)}.{nameof(DocumentStatusChange.NewDocumentStatus)}"
    ];

    /// <summary>
    /// Holds the same entries as the OP list, with the two locations in swapped order.
    /// </summary>
    public static string[] DocumentRMIncludes { get; } =
    [
        nameof(Document.DocumentType),
        nameof(Document.DocumentStatus),
        nameof(Document.OriginLocation),
        nameof(Document.DestinationLocation),

        nameof(Document.DocumentLines) + "." + $"{nameof(DocumentLine.Product)}.{nameof(Product.PackSpecProducts)}.{nameof(PackSpecProduct.PackSpec)}",
        nameof(Document.DocumentLines) + "." + nameof(DocumentLine.Product),
        nameof(Document.DocumentLines) + "." + nameof(DocumentLine.ProductPackaging),
        nameof(Document.DocumentLines) + "." + nameof(DocumentLine.UOM),
        $"{nameof(Document.DocumentStatusChanges)}.{nameof(DocumentStatusChange.NewDocumentStatus)}"
    ];

    /// <summary>
    /// Only type and status, with no line or status-change paths.
    /// </summary>
    public static string[] DocumentMSIncludes { get; } =
    [
        nameof(Document.DocumentType),
        nameof(Document.DocumentStatus)
    ];

    /// <summary>
    /// Adds ProductionBatch and DestinationLocation, and has no DocumentStatusChanges path.
    /// </summary>
    public static string[] DocumentGRIncludes { get; } =
    [
        nameof(Document.ProductionBatch),
        nameof(Document.DocumentLines) + "." + $"{nameof(DocumentLine.Product)}.{nameof(Product.PackSpecProducts)}.{nameof(PackSpecProduct.PackSpec)}",
        nameof(Document.DocumentLines) + "." + nameof(DocumentLine.Product),
        nameof(Document.DocumentLines) + "." + nameof(DocumentLine.UOM),
        nameof(Document.DocumentLines) + "." + nameof(DocumentLine.ProductPackaging),
        nameof(Document.DestinationLocation),
        nameof(Document.DocumentType),
        nameof(Document.DocumentStatus)
    ];
    
    /// <summary>
    /// Names both locations and the line paths, also without the status-change path.
    /// </summary>
    public static string[] DocumentGTIncludes { get; } =
    [
        nameof(Document.DocumentLines) + "." + $"{nameof(DocumentLine.Product)}.{nameof(Product.PackSpecProducts)}.{nameof(PackSpecProduct.PackSpec)}",
        nameof(Document.DocumentLines) + "." + nameof(DocumentLine.Product),
        nameof(Document.DocumentLines) + "." + nameof(DocumentLine.UOM),
        nameof(Document.DocumentLines) + "." + nameof(DocumentLine.ProductPackaging),
        nameof(Document.OriginLocation),
        nameof(Document.DestinationLocation),
        nameof(Document.DocumentType),
        nameof(Document.DocumentStatus)
    ];

    public static async Task<List<Document>> GetPromisedDocumentsAsync(DateTime minPromisedDeliveryDate, IDocumentService documentService, EggProductionSystem eggProductionSystem)
    {
        // One list serves both queries. It names the line's Product, which the production system
        // filter below reads, and adds Product.ProductType, but leaves out packaging and status
        // history.
        string[] documentEcIncludes =
        [
            nameof(Document.Customer),
            nameof(Document.DocumentLines),
            nameof(Document.DocumentLines) + "." + nameof(DocumentLine.Product),
            nameof(Document.DocumentLines) + "." + $"{nameof(DocumentLine.Product)}.{nameof(Product.ProductType)}",
            nameof(Document.DocumentLines) + "." + nameof(DocumentLine.UOM)
        ];

        // EC documents in confirmed status, bounded by the caller's minimum promised delivery
        // date.
        DocumentFilter filter = new()
        {
            DocumentTypeId = DocumentType.ECId,
            DocumentStatusIds = [DocumentStatus.ConfirmedId],
            MinPromisedDeliveryDate = minPromisedDeliveryDate
        };

        List<Document> ecDocuments = await documentService.GetAllAsync(filter, documentEcIncludes);

        // No date bound here, so finished EX documents of any date count against the EC lines.
        DocumentFilter exFilter = new()
        {
            DocumentTypeId = DocumentType.EXId,
            DocumentStatusIds = [DocumentStatus.FinishedId]
        };

        List<Document> exDocuments = await documentService.GetAllAsync(exFilter, documentEcIncludes);
        
        // Pairs each line with its document so the document can be recovered after filtering.
        // Lines whose product belongs to another egg production system are dropped here and never
        // affect the result.
        var lines = ecDocuments
            .SelectMany(d => d.DocumentLines.Select(l => new { Document = d, Line = l }))
            .Where(x => x.Line.Product.EggProductionSystemId == eggProductionSystem.Id)
            .ToList();

        var lineIds = lines.Select(x => x.Line.Id).ToList();

        // Keeps only the EX lines whose OriginDocumentLineId points to one of the kept EC lines.
        var exLines = exDocuments
            .SelectMany(d => d.DocumentLines.Select(l => new { Document = d, Line = l }))
            .Where(x => lineIds.Contains(x.Line.OriginDocumentLineId))
            .ToList();

        foreach (var x in lines)
        {
            foreach (var match in exLines.Where(y => y.Line.OriginDocumentLineId == x.Line.Id))
            {
                // Subtracts in place on the loaded EC line objects, so the returned documents
                // carry the reduced quantities. For example, an EC line of 10 with EX lines of 4
                // and 3 pointing to it ends at 3.
                x.Line.Quantity -= match.Line.Quantity;
            }
        }

        // A line fully or over-covered drops out. For example, a line of 10 with EX lines of 4 and
        // 6 ends at 0 and is removed, and over-delivery gives a negative value that is also
        // removed.
        lines = lines.Where(x => x.Line.Quantity > 0).ToList();

        // Returns each document once if at least one of its lines is still open, then keeps only
        // documents without an origin location. The document still lists all its loaded lines,
        // including covered lines and lines for other production systems.
        return
        [
            ..lines.GroupBy(x => x.Document.Id)
                .Select(g => g.First().Document)
                .Where(x => x.OriginLocationId == null)
        ];
    }

}
