/*
 * Checks a customer in a fixed order and stops at the first failure, returning a failed
 * ValidationResult with a Portuguese message. Code, VAT number and name must be non-blank, a
 * country must be set and there must be a fiscal address. Only then is each address passed to the
 * address validator, whose failing result is returned as it is.
 */
using Shared.Common.Entities;

namespace Shared.Common.Validators
{
    public class CustomerValidator
    {
        private readonly CustomerAddressValidator _customerAddressValidator = new();

        public ValidationResult Validate(Customer customer)
        {
            if (string.IsNullOrWhiteSpace(customer.Code))
                return ValidationResult.Fail("Cliente - Código inválido ou vazio");

            if (string.IsNullOrWhiteSpace(customer.VatNumber))
                return ValidationResult.Fail("Cliente - Nº Contribuinte inválido ou vazio");

            if (string.IsNullOrWhiteSpace(customer.Name))
                return ValidationResult.Fail("Cliente - Nome inválido ou vazio");

            if (customer.Country == null)
                return ValidationResult.Fail("Cliente - País invalido ou vazio");

            // A null address list becomes empty, so a customer with no addresses fails the
            // fiscal-address check instead of throwing.
            var addresses = customer.CustomerAddresses ?? new List<CustomerAddress>();

            if (addresses.FirstOrDefault(a => a.IsFiscalAddress) == null)
                return ValidationResult.Fail("Cliente - Morada Fiscal invalida ou vazia");

            foreach (var address in addresses)
            {
                var validation = _customerAddressValidator.Validate(address);
                if (!validation.IsValid)
                    return validation;
            }

            return ValidationResult.Success();
        }
    }
}
