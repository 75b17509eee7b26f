/*
 * Pairs a document with a session, terminal and expiry time; all four are required and init-only,
 * so fixed after construction.
 */
namespace Shared.Common.Entities;

public sealed class DocumentLease : BaseEntity
{
    public required Guid DocumentId
    {
        get;
        init;
    }

    public required string SessionId
    {
        get;
        init;
    }

    public required Guid TerminalId
    {
        get;
        init;
    }

    public required DateTimeOffset ExpiresAt
    {
        get;
        init;
    }
}
