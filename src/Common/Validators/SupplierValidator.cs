/*
 * Validates a supplier. Code, VAT number and name must be non-blank. Each laying house's producer
 * code then goes to EggProducerCodeValidator, whose Validate returns a bool here. Any false result
 * gives one fixed message rather than a message from the inner validator.
 */
using Shared.Common.Entities;

namespace Shared.Common.Validators
{
    public class SupplierValidator
    {
        EggProducerCodeValidator _eggProducerCodeValidator = new();

        public ValidationResult Validate(Supplier supplier)
        {
            if (string.IsNullOrWhiteSpace(supplier.Code))
                return ValidationResult.Fail("Fornecedor - Código inválido ou vazio");

            if (string.IsNullOrWhiteSpace(supplier.VatNumber))
                return ValidationResult.Fail("Fornecedor - Nº Contribuinte inválido ou vazio");

            if (string.IsNullOrWhiteSpace(supplier.Name))
                return ValidationResult.Fail("Fornecedor - Nome inválido ou vazio");

            var supplierLayingHouses = supplier.SupplierLayingHouses ?? new List<SupplierLayingHouse>();

            foreach (var supplierLayingHouse in supplierLayingHouses ?? new())
            {
                // The first laying house with a rejected producer code stops the loop.
                if (_eggProducerCodeValidator.Validate(supplierLayingHouse.EggProducerCode) == false)
                    return ValidationResult.Fail("Pavilhão de Ovos - Codigo de Produtor inválido ou vazio");
            }

            return ValidationResult.Success();
        }
    }
}
