/*
 * Checks a customer address in a fixed order: street address, city and postal code must hold text,
 * and country must be set. The first failure is returned, or success.
 */
using Shared.Common.Entities;

namespace Shared.Common.Validators
{
    public class CustomerAddressValidator
    {
        public ValidationResult Validate(CustomerAddress customerAddress)
        {
            // IsNullOrWhiteSpace rejects null, empty and spaces-only text alike, so an address of
            // "  " fails here.
            if (string.IsNullOrWhiteSpace(customerAddress.Address))
                return ValidationResult.Fail("Morada - Morada inválida ou vazia");

            if (string.IsNullOrWhiteSpace(customerAddress.City))
                return ValidationResult.Fail("Morada - Localidade inválida ou vazia");

            if (string.IsNullOrWhiteSpace(customerAddress.PostalCode))
                return ValidationResult.Fail("Morada - Código Postal inválido ou vazio");

            if (customerAddress.Country == null)
                return ValidationResult.Fail("Morada - País inválido ou vazio");

            return ValidationResult.Success();
        }
    }
}
