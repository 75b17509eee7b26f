/*
 * Validates a production run and returns the first failure. The date must be in range and the
 * grader, packing centre, origin, destination and status must be set. Then batches, supplies and
 * products are checked in that order, each with its own validator. A failing batch therefore hides
 * any supply or product errors, and supply validation can replace a supply's null batch list with
 * an empty one.
 */
using Shared.Common.Entities;

namespace Shared.Common.Validators
{
    public class ProductionRunValidator
    {
        private readonly ProductionBatchValidator _productionBatchValidator = new();
        private readonly ProductionRunSupplyValidator _productionRunSupplyValidator = new();
        private readonly ProductionRunProductValidator _productionRunProductValidator = new();

        public ValidationResult Validate(ProductionRun productionRun)
        {
            // The date must not be earlier than the start of 2000 or more than two days after the
            // current UTC time. DateTime comparison uses ticks and ignores Kind, so a local date
            // is compared as if it were UTC.
            if (productionRun.Date < new DateTime(2000, 1, 1) || productionRun.Date > DateTime.UtcNow.AddDays(2))
                return ValidationResult.Fail("Data inválida");

            if (productionRun.EggGrader == null)
                return ValidationResult.Fail("Classificadora inválida ou vazia");

            if (productionRun.PackingCenterLocation == null)
                return ValidationResult.Fail("Centro de Classificação inválido ou vazio");

            if (productionRun.OriginLocation == null)
                return ValidationResult.Fail("Armazem Componentes inválido ou vazio");

            if (productionRun.DestinationLocation == null)
                return ValidationResult.Fail("Armazem Produto Acabado inválido ou vazio");

            if (productionRun.ProductionRunStatus == null)
                return ValidationResult.Fail("Estado inválido ou vazio");


            // Null collections here and below are treated as empty, so a run with no batches,
            // supplies or products passes these loops.
            var productionBatches = productionRun.ProductionBatches ?? new List<ProductionBatch>();

            foreach (var productionBatch in productionBatches)
            {
                var validation = _productionBatchValidator.Validate(productionBatch);
                if (!validation.IsValid)
                    return validation;
            }


            var productionRunSupplies = productionRun.ProductionRunSupplies ?? new List<ProductionRunSupply>();

            foreach (var productionRunSupply in productionRunSupplies)
            {
                var validation = _productionRunSupplyValidator.Validate(productionRunSupply);
                if (!validation.IsValid)
                    return validation;
            }


            var productionRunProducts = productionRun.ProductionRunProducts ?? new List<ProductionRunProduct>();

            foreach (var productionRunProduct in productionRunProducts)
            {
                var validation = _productionRunProductValidator.Validate(productionRunProduct);
                if (!validation.IsValid)
                    return validation;
            }

            return ValidationResult.Success();
        }
    }
}
