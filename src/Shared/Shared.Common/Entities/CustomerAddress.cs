/*
 * Describes one address of a customer, classed by a CustomerAddressTypeCode, with its own country
 * link and GLN; CustomerId and the Customer navigation tie it back to its owning customer.
 */
using Shared.Common.Enums;
using System.ComponentModel.DataAnnotations.Schema;

namespace Shared.Common.Entities
{
  public class CustomerAddress : BaseDbEntity
  {
    #region Private Declarations
    
    private Guid? _customerId;
    private CustomerAddressTypeCode _customerAddressTypeCode;
    private string? _name;
    private string? _address;
    private string? _address2;
    private string? _city;
    private string? _postalCode;
    private Guid? _countryId;
    private string? _gln;
    private Customer? _customer;
    private Country? _country;
    

    #endregion // Private Declarations
    
    #region Public Properties

    /// <summary>
    /// Nullable, so an address can exist without an owning customer id.
    /// </summary>
    public Guid? CustomerId { get; set; }

    public CustomerAddressTypeCode CustomerAddressTypeCode { get; set; }

    public string? Name { get; set; }

    public string? Address { get; set; }

    public string? Address2 { get; set; }

    public string? City { get; set; }

    public string? PostalCode { get; set; }

    public Guid? CountryId { get; set; }

    public string? Gln { get; set; }
    
    #endregion // Public Properties

    #region Foreign Keys
    
    public Customer? Customer { get; set; }
    
    public Country? Country { get; set; }
    
    #endregion // Foreign Keys

    /// <summary>
    /// Computed on each read and left out of the mapping by NotMapped; true only when the type code
    /// equals Fiscal, and false for every other code.
    /// </summary>
    [NotMapped]
    public bool IsFiscalAddress => CustomerAddressTypeCode == CustomerAddressTypeCode.Fiscal;
  }
}
