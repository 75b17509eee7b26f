using Shared.Common.Entities;

namespace Shared.Common.Entities;

/// <summary>
/// Represents an Address entity with its street and city information.
/// </summary>
public class Address : BaseDbEntity
{
   /// <summary>
   /// Gets or sets the street of the address.
   /// </summary>
   public string? Street { get; set; }

   /// <summary>
   /// Gets or sets the second line of the street address.
   /// </summary>
   public string? Street2 { get; set; }

   /// <summary>
   /// Gets or sets the city of the address.
   /// </summary>
   public string? City { get; set; }

   /// <summary>
   /// Gets or sets the postal code of the address.
   /// </summary>
   public string? PostalCode { get; set; }

   /// <summary>
   /// Gets or sets the country ID of the address.
   /// </summary>
   public Guid? CountryId { get; set; }

   /// <summary>
   /// Gets or sets the country of the address.
   /// </summary>
   public Country? Country { get; set; }
}
