/*
 * Validates a production run supply and returns the first failure. The producer type, lay date,
 * infeed type, production system and status must be set, and the tracks string must be non-blank.
 * An active supply must have at least one batch, and every batch is checked by the batch
 * validator.
 */
using Shared.Common.Entities;

namespace Shared.Common.Validators
{
    public class ProductionRunSupplyValidator
    {
        private readonly ProductionRunSupplyBatchValidator _productionRunSupplyBatchValidator = new();

        public ValidationResult Validate(ProductionRunSupply productionRunSupply)
        {
            if (productionRunSupply.EggProducerTypeCode == null)
                return ValidationResult.Fail("Fornecimento: Tipo Produtor inválido ou vazio");

            if (productionRunSupply.LayDate == null)
                return ValidationResult.Fail("Fornecimento: Data de Postura inválida ou vazia");

            if (productionRunSupply.InfeedTypeCode == null)
                return ValidationResult.Fail("Fornecimento: Método Indrodução inválido ou vazio");

            if (productionRunSupply.EggProductionSystem == null)
                return ValidationResult.Fail("Fornecimento: Modo Produção inválido ou vazio");

            if (productionRunSupply.ProductionRunSupplyStatus == null)
                return ValidationResult.Fail("Fornecimento: Estado inválido ou vazio");   

            if (string.IsNullOrWhiteSpace(productionRunSupply.TracksStr))
                return ValidationResult.Fail("Fornecimento: Zonas inválidas ou vazias");
                
            // This writes to the supply itself, so after this point a null batch list is replaced
            // by an empty one that the caller also sees. Supplies that fail an earlier check keep
            // their null list.
            productionRunSupply.ProductionRunSupplyBatches ??= new List<ProductionRunSupplyBatch>();

            // Status is non-null here because of the earlier status check. Only the "active" code
            // demands batches, so other statuses may have none.
            if (productionRunSupply.ProductionRunSupplyStatus.Code == "active" && productionRunSupply.ProductionRunSupplyBatches.Count == 0)
                return ValidationResult.Fail("Fornecimento: Lote de Produção vazio ou inválido");

            foreach (var productionRunSupplyBatch in productionRunSupply.ProductionRunSupplyBatches)
            {
                var validation = _productionRunSupplyBatchValidator.Validate(productionRunSupplyBatch);
                if (!validation.IsValid)
                    return validation;
            }

            return ValidationResult.Success();
        }
    }
}
