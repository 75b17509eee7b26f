/*
 * Holds a customer's code, tax number, contact details and active flag, linked to one country and
 * to a list of addresses; per-address data, including which address is fiscal, lives in
 * CustomerAddress.
 */
namespace Shared.Common.Entities
{
  public class Customer : BaseDbEntity
  {
    #region Private Declarations
    
    private string? _code;
    private string? _vatNumber;
    private string? _name;
    private Guid? _countryId;
    private string? _phone;
    private string? _mobile;
    private string? _email;
    private string? _cae;
    private string? _gln;
    private bool _active;
    private Country? _country;
    private List<CustomerAddress>? _customerAddresses;
    
    #endregion // Private Declarations

    #region Public Properties
    
    public string? Code { get; set; }
    
    public string? VatNumber { get; set; }

    public string? Name { get; set; }

    public Guid? CountryId { get; set; }

    public string? Phone { get; set; }

    public string? Mobile { get; set; }

    public string? Email { get; set; }

    public string? CAE { get; set; }

    public string? Gln { get; set; }
    
    public bool Active { get; set; }
    
    #endregion // Public Properties
    
    #region Foreign Keys
    
    public Country? Country { get; set; }

    /// <summary>
    /// Nullable list, so null and empty both mean no addresses here; check for null before
    /// iterating or adding.
    /// </summary>
    public List<CustomerAddress>? CustomerAddresses { get; set; }
    
    #endregion // Foreign Keys
  }
}
