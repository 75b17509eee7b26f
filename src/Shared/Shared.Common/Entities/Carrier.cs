/*
 * Holds a carrier's identity, tax number, contact details, type code and active flag, with two
 * separate country links: Country through CountryId, and AddressCountry through AddressCountryId
 * for the postal address. The carrier type object is not stored; it is derived from the stored
 * code each time it is read.
 */
using Shared.Common.Enums;
using Shared.Common.ValueObjects;
using System.ComponentModel.DataAnnotations.Schema;

namespace Shared.Common.Entities
{
  public class Carrier : BaseDbEntity
  {
    #region Private Declarations
    
    private string? _code;
    private Guid? _countryId;
    private string? _vatNumber;
    private string? _name;
    private CarrierTypeCode _carrierTypeCode;
    private string? _address;
    private string? _address2;
    private string? _city;
    private string? _postalCode;
    private Guid? _addressCountryId;
    private string? _phone;
    private string? _email;
    private string? _gln;
    private bool _active;
    private Country? _country;
    private Country? _addressCountry;

    #endregion // Private Declarations

    #region Public Properties
    
    public string? Code { get; set; }

    public Guid? CountryId { get; set; }

    public string? VatNumber { get; set; }

    public string? Name { get; set; }
    
    /// <summary>
    /// Only this code is persisted; CarrierType below is looked up from it.
    /// </summary>
    public CarrierTypeCode CarrierTypeCode { get; set; }

    public string? Address { get; set; }

    public string? Address2 { get; set; }

    public string? City { get; set; }

    public string? PostalCode { get; set; }
    
    public Guid? AddressCountryId { get; set; }

    public string? Phone { get; set; }

    public string? Email { get; set; }

    public string? Gln { get; set; }
    
    public bool Active { get; set; }
    
    #endregion // Public Properties
    
    public Country? Country { get; set; }
    
    /// <summary>
    /// Kept apart from Country so the address country can differ from the one tied to CountryId.
    /// </summary>
    public Country? AddressCountry { get; set; }

    /// <summary>
    /// NotMapped keeps this out of the database mapping; each read calls GetCarrierType with the
    /// current code, so changing CarrierTypeCode changes the result at once.
    /// </summary>
    [NotMapped]
    public CarrierType CarrierType => CarrierType.GetCarrierType(CarrierTypeCode);
  }
}
