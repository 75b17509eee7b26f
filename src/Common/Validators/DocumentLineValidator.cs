/*
 * Validates one document line and returns the first failure. Header lines pass at once. Lines
 * other than egg input components must have a product, a unit, a positive unit factor and a
 * product type. Every allocation is then checked by the allocation validator against the document
 * type.
 */
using Shared.Common.Entities;

namespace Shared.Common.Validators
{
    public class DocumentLineValidator
    {
        private readonly DocumentLineAllocationValidator _documentLineAllocationValidator = new();

        public ValidationResult Validate(DocumentLine documentLine, DocumentType documentType, DocumentStatus documentStatus)
        {
            var documentLineAllocations = documentLine.DocumentLineAllocations ?? new List<DocumentLineAllocation>();

            // Returning here means allocations on a header line are never validated.
            if (documentLine.DocumentLineType == Enums.DocumentLineType.Header)
                return ValidationResult.Success();

            // Egg input component lines skip the product and unit checks but still have their
            // allocations validated below.
            if (documentLine.DocumentLineType != Enums.DocumentLineType.EggInputComponent)
            {
                if (documentLine.Product == null)
                    return ValidationResult.Fail("Existem linhas sem produto");

                if (documentLine.UOM == null)
                    return ValidationResult.Fail("Existem linhas sem unidade");

                // A factor of 0 or any negative value such as -1 fails.
                if (documentLine.UOMFactor <= 0)
                    return ValidationResult.Fail("Existem linhas com fator de unidade inválido");

                // Product is known to be non-null here because of the earlier product check.
                if (documentLine.Product.ProductType == null)
                    return ValidationResult.Fail("Existem linhas com produto sem tipo");
            }

            foreach (var documentLineAllocation in documentLineAllocations)
            {
                var validation = _documentLineAllocationValidator.Validate(documentLineAllocation, documentType);
                if (!validation.IsValid)
                    return validation;
                
            }

            return ValidationResult.Success();
        }
    }

}
