/*
 * Checks a production batch: packing centre location and production system must be set, and the
 * end must not come before the start.
 */
using Shared.Common.Entities;

namespace Shared.Common.Validators
{
    public class ProductionBatchValidator
    {
        public ValidationResult Validate(ProductionBatch productionBatch)
        {
            if (productionBatch.PackingCenterLocation == null)
                return ValidationResult.Fail("Lote de Produção: Centro de Classificação inválido ou vazio");

            if (productionBatch.EggProductionSystem == null)
                return ValidationResult.Fail("Lote de Produção: Modo Produção inválido ou vazio");

            // Equal start and end times pass; only an end strictly earlier than the start fails.
            if (productionBatch.EndDateTime < productionBatch.StartDateTime)
                return ValidationResult.Fail("Lote de Produção: Data de Fim anterior à Data de Início");

            return ValidationResult.Success();
        }
    }
}
