/*
 * Logs one status transition of a document: the old and new status ids with their loaded statuses,
 * when the change happened and which user made it.
 */
namespace Shared.Common.Entities;

using System;

public class DocumentStatusChange : BaseDbEntity
{
    private Guid? _documentId;
    private Guid? _oldDocumentStatusId;
    private Guid? _newDocumentStatusId;
    private DateTime _changedAt;
    private Guid? _changedByUserId;

    private DocumentStatus? _oldDocumentStatus;
    private DocumentStatus? _newDocumentStatus;

    public Guid? DocumentId { get => _documentId; set => _documentId = value; }
    /// <summary>
    /// Nullable, so a change that has no prior status can still be recorded.
    /// </summary>
    public Guid? OldDocumentStatusId { get => _oldDocumentStatusId; set => _oldDocumentStatusId = value; }
    public Guid? NewDocumentStatusId { get => _newDocumentStatusId; set => _newDocumentStatusId = value; }
    /// <summary>
    /// Not nullable, so an unset value holds DateTime.MinValue, and no time zone is enforced.
    /// </summary>
    public DateTime ChangedAt { get => _changedAt; set => _changedAt = value; }
    public Guid? ChangedByUserId { get => _changedByUserId; set => _changedByUserId = value; }
    public DocumentStatus? OldDocumentStatus { get => _oldDocumentStatus; set => _oldDocumentStatus = value; }
    public DocumentStatus? NewDocumentStatus { get => _newDocumentStatus; set => _newDocumentStatus = value; }
}
