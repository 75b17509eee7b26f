/*
 * Describes a country by name and its ISO codes; all four are required members, so every object
 * initializer must set each of them.
 */
namespace Shared.Common.Entities
{
  public class Country : BaseDbEntity
  {
    #region Private Declarations
    
    private string? _name;
    private string? _iso2;
    private string? _iso3;
    private string? _isoNum;

    #endregion // Private Declarations
    
    #region Public Properties
    
    public required string Name { get; set; }

    public required string Iso2 { get; set; }

    public required string Iso3 { get; set; }

    public required string IsoNum { get; set; }
    
    #endregion // Public Properties
  }
}
