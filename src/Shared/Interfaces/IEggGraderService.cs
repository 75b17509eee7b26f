namespace Shared.Interfaces;

using Shared.Common;
using Shared.Common.Entities;

/// <summary>
/// Service interface for managing EggGrader entities.
/// </summary>
public interface IEggGraderService
{
  /// <summary>
  /// Finds an EggGrader by its ID.
  /// </summary>
  Task<EggGrader?> FindByIdAsync(Guid id, string[]? includes = null);

  /// <summary>
  /// Finds an EggGrader by its code.
  /// </summary>
  Task<EggGrader?> FindByCodeAsync(string code, string[]? includes = null);

  /// <summary>
  /// Finds an EggGrader by its ID or code.
  /// </summary>
  async Task<EggGrader?> FindByIdOrCodeAsync(string idOrCode, string[]? includes = null)
  {
    // A value that parses as a Guid is tried as an ID first. Codes are not required to differ from
    // Guid text, so a miss must still fall through.
    if (Guid.TryParse(idOrCode, out var id))
    {
      var result = await this.FindByIdAsync(id, includes);
      // Only a found entity ends the search early; a null here means the same string is retried as
      // a code.
      if (result != null)
      {
        return result;
      }
    }

    // Reached for strings that are not Guids and for Guids with no ID match; null means neither
    // lookup found anything.
    return await this.FindByCodeAsync(idOrCode, includes);
  }

  /// <summary>
  /// Gets all EggGrader entries.
  /// </summary>
  Task<List<EggGrader>> GetAllAsync(string[]? includes = null, bool includeDeleted = false);

  /// <summary>
  /// Gets paginated EggGrader entries with optional search filters.
  /// </summary>
  /// <param name="pageNumber">The page number (1-based).</param>
  /// <param name="pageSize">The number of items per page.</param>
  /// <param name="search">Optional search term to filter results.</param>
  /// <param name="includes">Navigation properties to include.</param>
  /// <returns>A paginated result containing the items and total count.</returns>
  Task<PaginatedResult<EggGrader>> GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null);

  /// <summary>
  /// Gets EggGrader entries that have been updated since the specified date.
  /// </summary>
  Task<List<EggGrader>> GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false);

  /// <summary>
  /// Adds a new EggGrader entry.
  /// </summary>
  Task<EggGrader> AddAsync(EggGrader eggGrader);

  /// <summary>
  /// Updates an existing EggGrader entry.
  /// </summary>
  Task<EggGrader> UpdateAsync(EggGrader eggGrader);

  /// <summary>
  /// Saves an EggGrader entry (creates or updates based on ID).
  /// </summary>
  Task<EggGrader> SaveAsync(EggGrader customer);

  /// <summary>
  /// Deletes an EggGrader entry (marks as deleted, doesn't remove from database).
  /// </summary>
  Task<bool> DeleteAsync(EggGrader eggGrader);
}
