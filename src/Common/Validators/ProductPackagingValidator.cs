/*
 * Checks a product packaging in order: name must hold text, type and unit must be set and quantity
 * must be positive. The first failure is returned.
 */
using Shared.Common.Entities;

namespace Shared.Common.Validators
{
    public class ProductPackagingValidator
    {
        public ValidationResult Validate(ProductPackaging productPackaging)
        {
            if (string.IsNullOrWhiteSpace(productPackaging.Name))
                return ValidationResult.Fail("Embalagem - Nome inválido ou vazio");

            if (productPackaging.ProductPackagingType == null)
                return ValidationResult.Fail("Embalagem - Tipo inválido ou vazio");

            if (productPackaging.UOM == null)
                return ValidationResult.Fail("Embalagem - Unidade inválida ou vazia");

            // Zero fails as well as negatives, so a packaging always holds a positive quantity.
            if (productPackaging.Quantity <= 0)
                return ValidationResult.Fail("Embalagem - Quantidade inválida ou vazia");

            return ValidationResult.Success();
        }
    }
}
