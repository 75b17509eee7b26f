/*
 * Checks a product-supplier link: the supplier must be set and the supplier's reference must hold
 * non-blank text. The first failure is returned.
 */
using Shared.Common.Entities;

namespace Shared.Common.Validators
{
    public class ProductSupplierValidator
    {
        public ValidationResult Validate(ProductSupplier productSupplier)
        {
            if (productSupplier.Supplier == null)
                return ValidationResult.Fail("Fornecedor - Fornecedor inválido ou vazio");

            if (string.IsNullOrWhiteSpace(productSupplier.SupplierReference))
                return ValidationResult.Fail("Fornecedor - Referência inválida ou vazia");

            return ValidationResult.Success();
        }
    }
}
