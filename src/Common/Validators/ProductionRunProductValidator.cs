/*
 * Validates a production run product. It requires a product, BOM, state and best-before date, and
 * requires lanes text while the state is in progress. It then validates each batch and returns the
 * first failure found.
 */
using Shared.Common.Entities;

namespace Shared.Common.Validators
{
    public class ProductionRunProductValidator
    {
        private readonly ProductionRunProductBatchValidator _productionRunProductBatchValidator = new();

        public ValidationResult Validate(ProductionRunProduct productionRunProduct)
        {
            if (productionRunProduct.Product == null)
                return ValidationResult.Fail("Produção: Produto inválido ou vazio");

            if (productionRunProduct.BOM == null)
                return ValidationResult.Fail("Produção: Ficha Técnica inválida ou vazia");

            if (productionRunProduct.ProductionState == null)
                return ValidationResult.Fail("Produção: Estado inválido ou vazio");

            if (productionRunProduct.BestBeforeDate == null) 
                return ValidationResult.Fail("Produção: Data Validade inválida ou vazia");

            // Lanes are required only when the state code is "inProgress", so other states pass
            // with an empty or whitespace LanesStr. The failing values are written to the console
            // before the failure is returned.
            if (productionRunProduct.ProductionState.Code == "inProgress" && string.IsNullOrWhiteSpace(productionRunProduct.LanesStr))
            {
                Console.WriteLine($"productionRunProduct {productionRunProduct.Id} - State: {productionRunProduct.ProductionState.Code}, LanesStr: {productionRunProduct.LanesStr}");
                return ValidationResult.Fail("Produção: Linhas inválidas ou vazias");
            }

            // This replaces a null batch list on the object itself with an empty list, so
            // validation changes its input, and an empty list passes.
            productionRunProduct.ProductionRunProductBatches ??= new List<ProductionRunProductBatch>();

            foreach (var productionRunProductBatch in productionRunProduct.ProductionRunProductBatches)
            {
                var validation = _productionRunProductBatchValidator.Validate(productionRunProductBatch);
                if (!validation.IsValid)
                    return validation;
            }

            return ValidationResult.Success();
        }
    }
}
