using Shared.Common.Entities;

namespace Shared.Common.Validators
{
    public partial class EggGraderValidator
    {
        private readonly EggGraderEquipmentValidator _eggGraderEquipmentValidator;

        public ValidationResult Validate(EggGrader eggGrader)
        {
            if (string.IsNullOrWhiteSpace(eggGrader.Code))
                return ValidationResult.Fail("Classificadora - Código inválido ou vazio");

            if (eggGrader.MachineNumber <= 0)
                return ValidationResult.Fail("Classificadora - Nº Máquina inválido ou vazio");

            if (string.IsNullOrWhiteSpace(eggGrader.Name))
                return ValidationResult.Fail("Classificadora - Nome inválido ou vazio");

            if (eggGrader.NumTracks <= 0)
                return ValidationResult.Fail("Classificadora - Nº de Pistas Inválido");

            if (eggGrader.NumLanes <= 0)
                return ValidationResult.Fail("Classificadora - Nº de Linhas Inválido");

            if (!IsValidTrackGroupLaneMappings(eggGrader))
                return ValidationResult.Fail("Classificadora - Mapeamento Inválido");

            var eggGraderEquipments = eggGrader.EggGraderEquipments ?? new List<EggGraderEquipment>();

            foreach (var eggGraderEquipment in eggGraderEquipments)
            {
                var validation = _eggGraderEquipmentValidator.Validate(eggGraderEquipment);
                if (!validation.IsValid)
                    return validation;
            }

            return ValidationResult.Success();
        }
    }
}
