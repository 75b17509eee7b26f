/*
 * Validates an egg grader in order and returns the first failure. Code, machine number, name and
 * the track and lane counts are checked first, then the track-group-to-lane mapping string, then
 * each equipment entry through the equipment validator. The mapping check is public and static, so
 * callers can use it without an instance.
 */
using Shared.Common.Entities;
using Shared.Util;

namespace Shared.Common.Validators
{
    public partial class EggGraderValidator
    {
        private readonly EggGraderEquipmentValidator _eggGraderEquipmentValidator = new();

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

            // The mapping check bounds groups by NumTracks and NumLanes, so it runs after both are
            // confirmed positive.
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

        /// <summary>
        /// Every item of the mapping is T&lt;n&gt;-G&lt;m&gt;, with n a track group (two tracks each) and m a lane group of the grader.
        /// </summary>
        public static bool IsValidTrackGroupLaneMappings(EggGrader eggGrader)
        {
            // The result is read as pairs whose Key is a track group and whose Value holds lane
            // groups.
            var trackGroupLaneMappings = EggGraderUtil.ParseTrackGroupLaneMappings(eggGrader.TrackGroupLaneMappingStr);

            // A null or empty parse result is invalid. The track group limit rounds up: 5 tracks
            // give (5+1)/2 = 3 groups, and 6 tracks also give 3. With NumLanes 4, a G5 entry
            // fails.
            return trackGroupLaneMappings is { Count: > 0 }
                && trackGroupLaneMappings.All(x => x.Key >= 1 && x.Key <= (eggGrader.NumTracks + 1) / 2
                    && x.Value.All(laneGroup => laneGroup >= 1 && laneGroup <= eggGrader.NumLanes));
        }
    }
}
