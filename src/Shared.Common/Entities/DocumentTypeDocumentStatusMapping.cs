/*
 * Links one document type to one document status and stores flags for that pair. The flags say
 * whether the status is initial or final, allows editing, moves stock in or out, counts as
 * outgoing or incoming, and can be canceled or selected. SortOrder gives its position. Only the
 * status side has a navigation property; the type is reached through DocumentTypeId alone.
 */
namespace Shared.Common.Entities;

public class DocumentTypeDocumentStatusMapping : BaseDbEntity
{
    private Guid? _documentTypeId;
    private Guid? _documentStatusId;
    /// <summary>
    /// The flags are independent booleans, so nothing here stops a pair from being both initial and
    /// final, or from moving stock both in and out.
    /// </summary>
    private bool _isInitial;
    private bool _isFinal;
    private bool _allowEdit;
    private bool _movesStockOut;
    private bool _movesStockIn;
    private bool _movesOutgoing;
    private bool _movesIncoming;
    private bool _canBeCanceled;
    private bool _canBeSelected;
    private int _sortOrder;

    private DocumentStatus? _documentStatus;

    public Guid? DocumentTypeId { get => _documentTypeId; set => _documentTypeId = value; }
    public Guid? DocumentStatusId { get => _documentStatusId; set => _documentStatusId = value; }
    public bool IsInitial { get => _isInitial; set => _isInitial = value; }
    public bool IsFinal { get => _isFinal; set => _isFinal = value; }
    public bool AllowEdit { get => _allowEdit; set => _allowEdit = value; }
    public bool MovesStockOut { get => _movesStockOut; set => _movesStockOut = value; }
    public bool MovesStockIn { get => _movesStockIn; set => _movesStockIn = value; }
    public bool MovesOutgoing { get => _movesOutgoing; set => _movesOutgoing = value; }
    public bool MovesIncoming { get => _movesIncoming; set => _movesIncoming = value; }
    public bool CanBeCanceled { get => _canBeCanceled; set => _canBeCanceled = value; }
    public bool CanBeSelected { get => _canBeSelected; set => _canBeSelected = value; }
    public int SortOrder { get => _sortOrder; set => _sortOrder = value; }
    public DocumentStatus? DocumentStatus { get => _documentStatus; set => _documentStatus = value; }
}
