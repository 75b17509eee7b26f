/*
 * Checks a production run's product batch: it must reference a production batch and have no
 * negative quantity.
 */
using Shared.Common.Entities;

namespace Shared.Common.Validators
{
    public class ProductionRunProductBatchValidator
    {
        public ValidationResult Validate(ProductionRunProductBatch productionRunProductBatch)
        {
            if (productionRunProductBatch.ProductionBatchId == null)
                return ValidationResult.Fail("Produção: Lote de Produção inválido ou vazio");

            // Zero passes here, unlike the other validators' quantity checks, which also reject
            // zero.
            if (productionRunProductBatch.Quantity < 0)
                return ValidationResult.Fail("Produção: Quantidade inválida");

            return ValidationResult.Success();
        }
    }
}
