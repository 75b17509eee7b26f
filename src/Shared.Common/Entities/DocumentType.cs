/*
 * Defines the fixed document types as twelve pairs of code and Guid constants. A type row holds
 * its code, description, operation type code, stock flag and its allowed statuses. OperationType
 * is derived rather than stored: every read turns the stored OperationTypeCode into an
 * OperationType through OperationType.FromCode, so the stored code and the derived value cannot
 * disagree.
 */
namespace Shared.Common.Entities;

using Enums;
using ValueObjects;
using System.ComponentModel.DataAnnotations.Schema;

public class DocumentType : BaseDbEntity
{
    public const string ASCode = "AS";
    public const string DFCode = "DF";
    public const string ECCode = "EC";
    public const string EXCode = "EX";
    public const string GRCode = "GR";
    public const string GTCode = "GT";
    public const string LPCode = "LP";
    public const string MSCode = "MS";
    public const string OPCode = "OP";
    public const string RFCode = "RF";
    public const string RMCode = "RM";
    public const string SICode = "SI";

    /// <summary>
    /// Each Id pairs with the code constant of the same prefix. The Guids are parsed once, on first
    /// use of the type, and cannot be reassigned.
    /// </summary>
    public static readonly Guid ASId = Guid.Parse("8B9DC6F4-8AF6-4FEF-8E0E-94282B57FE6C");
    public static readonly Guid DFId = Guid.Parse("2C11A21E-E179-4BF3-B18A-83FD9D6B0BFC");
    public static readonly Guid ECId = Guid.Parse("7D94B6D9-DB7E-46DB-BA3B-7572ED5B5BF3");
    public static readonly Guid EXId = Guid.Parse("6B03E7B0-73B9-40DB-BDF6-10D21E3A24BD");
    public static readonly Guid GRId = Guid.Parse("040BEB2B-3E71-46A9-B843-E5C0E763DCAB");
    public static readonly Guid GTId = Guid.Parse("A5B6C7D8-9E1F-2A3B-4C5D-6E7F8A9B0C1D");
    public static readonly Guid LPId = Guid.Parse("C68A5B25-4E17-423A-B73E-26DFFCAA7D5A");
    public static readonly Guid MSId = Guid.Parse("F2B1D8C3-7E4A-4B5F-9C8D-1A2E6F3B7C4D");
    public static readonly Guid OPId = Guid.Parse("03DC4BA3-473E-4F41-B699-3021D36BC85C");
    public static readonly Guid RFId = Guid.Parse("A8D0FDC7-D577-4D3B-9832-CB0829B7E64F");
    public static readonly Guid RMId = Guid.Parse("B1E5F7A3-C2D4-4F89-A6B7-E3F2C1D9A8B5");
    public static readonly Guid SIId = Guid.Parse("6C7A66C6-C245-4194-BEA8-39EDBB144E90");

    private string? _code;
    private string? _description;
    private OperationTypeCode _operationTypeCode;
    private bool _affectsStock;
    /// <summary>
    /// Nullable, so callers must handle null as well as an empty list before walking the statuses
    /// of a type.
    /// </summary>
    private List<DocumentTypeDocumentStatusMapping>? _documentTypeDocumentStatusMappings;

    public string? Code { get => _code; set => _code = value; }
    public string? Description { get => _description; set => _description = value; }
    public OperationTypeCode OperationTypeCode { get => _operationTypeCode; set => _operationTypeCode = value; }
    public bool AffectsStock { get => _affectsStock; set => _affectsStock = value; }
    public List<DocumentTypeDocumentStatusMapping>? DocumentTypeDocumentStatusMappings { get => _documentTypeDocumentStatusMappings; set => _documentTypeDocumentStatusMappings = value; }

    /// <summary>
    /// Excluded from the database mapping. A fresh OperationType is obtained from OperationTypeCode
    /// on every access.
    /// </summary>
    [NotMapped]
    public OperationType OperationType => OperationType.FromCode(OperationTypeCode);
}
