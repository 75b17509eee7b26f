/*
 * Validates a grader equipment entry. The name must be non-blank and the zone greater than zero.
 * Each consumable is then checked by the consumable validator, and the first failing result is
 * returned.
 */
using Shared.Common.Entities;

namespace Shared.Common.Validators
{
    public class EggGraderEquipmentValidator
    {
        private readonly EggGraderEquipmentConsumableValidator _eggGraderEquipmentConsumableValidator = new();

        public ValidationResult Validate(EggGraderEquipment eggGraderEquipment)
        {
            if (string.IsNullOrWhiteSpace(eggGraderEquipment.Name))
                return ValidationResult.Fail("Equipamento - Nome inválido ou vazio");

            if (eggGraderEquipment.EggGraderZone <= 0)
                return ValidationResult.Fail("Equipamento - Zona inválida ou vazia");

            // A null consumable list is treated as empty, so equipment without consumables passes.
            var consumables = eggGraderEquipment.EggGraderEquipmentConsumables ?? new List<EggGraderEquipmentConsumable>();

            foreach (var consumable in consumables)
            {
                var validation = _eggGraderEquipmentConsumableValidator.Validate(consumable);
                if (!validation.IsValid)
                    return validation;
            }

            return ValidationResult.Success();
        }
    }
}
