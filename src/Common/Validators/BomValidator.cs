/*
 * Checks a BOM's header fields in a fixed order and then each of its lines through a
 * BomLineValidator. It returns the first failure found, or success when every check passes.
 */
using Shared.Common.Entities;

namespace Shared.Common.Validators
{
    public class BomValidator
    {
        private readonly BomLineValidator _bomLineValidator = new();

        public ValidationResult Validate(BOM bom)
        {
            if (string.IsNullOrWhiteSpace(bom.Name))
                return ValidationResult.Fail("Fornecedor - Nome inválido ou vazio");

            if (bom.ActivityStatus == null)
                return ValidationResult.Fail("Estado inválido ou vazio");

            if (bom.BaseQuantity <= 0)
                return ValidationResult.Fail("Quantidade base inválida ou vazia");

            if (bom.FreshEggQuantity <= 0)
                return ValidationResult.Fail("Quantidade de ovos inválida ou vazia");

            if (bom.Lines == null || bom.Lines.Count == 0)
                return ValidationResult.Fail("Sem componentes");

            // Lines are checked in list order and validation stops at the first invalid line, so
            // only that line's message is returned.
            foreach (var line in bom.Lines)
            {
                var validation = _bomLineValidator.Validate(line);
                if (!validation.IsValid)
                    return validation;
            }

            return ValidationResult.Success();
            
        }

    }
}
