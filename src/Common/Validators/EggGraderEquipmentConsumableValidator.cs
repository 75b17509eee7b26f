/*
 * Checks an egg grader's consumable, failing first on a missing product, then a missing unit, then
 * a consumption rate per thousand eggs that is not positive.
 */
using Shared.Common.Entities;

namespace Shared.Common.Validators
{
    public class EggGraderEquipmentConsumableValidator
    {
        public ValidationResult Validate(EggGraderEquipmentConsumable consumable)
        {
            if (consumable.Product == null)
                return ValidationResult.Fail("Consumível - Produto inválido ou vazio");

            if (consumable.UOM == null)
                return ValidationResult.Fail("Consumível - Unidade inválida ou vazia");

            // A rate of zero fails too, so every consumable must use some amount.
            if (consumable.RatePerThousandEggs <= 0)
                return ValidationResult.Fail("Consumível - Consumo por mil ovos inválido");

            return ValidationResult.Success();
        }
    }
}
