/*
 * Holds a company's tax number, address, phone and GS1 identifiers, with one country link through
 * CountryId and the Country navigation.
 */
namespace Shared.Common.Entities
{
  public class Company : BaseDbEntity
  {
    #region Private Declarations
    
    private string? _vatNumber;
    private string? _name;
    private string? _address;
    private string? _city;
    private string? _postalCode;
    private Guid? _countryId;
    private string? _phone;

    private string? _gs1Prefix;
    private string? _gln;
    private Country? _country;
    
    #endregion // Private Declarations

    #region Public Properties
    
    public string? VatNumber { get; set; }

    public string? Name { get; set; }

    public string? Address { get; set; }

    public string? City { get; set; }

    public string? PostalCode { get; set; }

    public Guid? CountryId { get; set; }

    public string? Phone { get; set; }

    /// <summary>
    /// Stored as a free nullable string, separate from Gln; nothing here checks one against the
    /// other.
    /// </summary>
    public string? GS1Prefix { get; set; }

    public string? Gln { get; set; }
    
    #endregion // Public Properties

    #region Foreign Keys
    
    /// <summary>
    /// Paired with CountryId; both are nullable, so a company may have no country at all.
    /// </summary>
    public Country? Country { get; set; }
    
    #endregion // Foreign Keys
  }
}
