/*
 * Checks a packaging material allocation: product and unit must be set and the quantity positive.
 * An origin location is required only when the document type affects stock. The first failure is
 * returned, or success.
 */
using Shared.Common.Entities;

namespace Shared.Common.Validators
{
    public class PackagingMaterialAllocationValidator
    {
        public ValidationResult Validate(PackagingMaterialAllocation packagingMaterialAllocation, DocumentType documentType)
        {
            if (packagingMaterialAllocation.Product == null)
                return ValidationResult.Fail("Existem materiais de embalagem sem produto");

            if (packagingMaterialAllocation.UOM == null)
                return ValidationResult.Fail("Existem materiais de embalagem sem unidade");

            if (packagingMaterialAllocation.Quantity <= 0)
                return ValidationResult.Fail("Existem materiais de embalagem com quantidade inválida");

            // Only the origin is checked, whatever the operation type; no destination location is
            // ever required for packaging material.
            if (documentType.AffectsStock && packagingMaterialAllocation.OriginLocation == null)
                return ValidationResult.Fail("Existem materiais de embalagem sem armazém de origem");

            return ValidationResult.Success();
        }
    }
}
