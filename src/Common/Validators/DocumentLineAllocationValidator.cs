/*
 * Validates one document line allocation: product and unit must be set and the unit factor must be
 * positive. When the document type affects stock, the locations its operation type needs must also
 * be present. Checks run in order, and the first failure is returned.
 */
using Shared.Common.Entities;
using Shared.Common.ValueObjects;

namespace Shared.Common.Validators
{
    public class DocumentLineAllocationValidator
    {
        public ValidationResult Validate(DocumentLineAllocation documentLineAllocation, DocumentType documentType)
        {
            if (documentLineAllocation.Product == null)
                return ValidationResult.Fail("Existem movimentos sem produto");

            if (documentLineAllocation.UOM == null)
                return ValidationResult.Fail("Existem movimentos sem unidade");

            if (documentLineAllocation.UOMFactor <= 0)
                return ValidationResult.Fail("Existem movimentos com fator de unidade inválido");

            // If the document type does not affect stock, both location checks are skipped and the
            // allocation passes on product, unit and factor alone.
            if (documentType.AffectsStock)
            {
                var operationType = documentType.OperationType;

                // Internal needs both locations: with a destination set but no origin, it passes
                // this check and fails the next one. Operation types other than these three skip
                // both checks.
                if ((operationType == OperationType.Incoming || operationType == OperationType.Internal) && documentLineAllocation.DestinationLocation == null)
                    return ValidationResult.Fail("Existem movimentos sem armazém de destino");

                if ((operationType == OperationType.Outgoing || operationType == OperationType.Internal) && documentLineAllocation.OriginLocation == null)
                    return ValidationResult.Fail("Existem movimentos sem armazém de origem");
            }

            return ValidationResult.Success();
        }
    }
}
