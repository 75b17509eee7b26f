namespace Shared.Interfaces;

/// <summary>
/// Service interface for managing Document entities.
/// </summary>
public interface IDocumentService
{
    /// <summary>
    /// Gets all documents with optional filtering.
    /// </summary>
    Task<List<Document>> GetAllAsync(DocumentFilter? filter = null, string[]? includes = null);
}
