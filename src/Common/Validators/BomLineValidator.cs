/*
 * Checks a bill-of-materials line in a fixed order (product, then unit, then quantity) and returns
 * the first failure found, or success.
 */
using Shared.Common.Entities;

namespace Shared.Common.Validators
{
    public class BomLineValidator
    {
        public ValidationResult Validate(BOMLine bomLine)
        {
            if (bomLine.Product == null)
                return ValidationResult.Fail("Componente - Produto inválido ou vazio");

            if (bomLine.UOM == null)
                return ValidationResult.Fail("Componente - Unidade inválida ou vazia");

            // Zero fails as well as negatives, so a component must have a positive quantity.
            if (bomLine.ProductQuantity <= 0)
                return ValidationResult.Fail("Componente - Quantidade inválida ou vazia");

            return ValidationResult.Success();
        }
    }
}
