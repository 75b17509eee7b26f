/*
 * Validates whole documents through two independent entry points, each stopping at the first
 * failure. ValidateLines requires lines on finished documents other than type "OP", runs each line
 * through DocumentLineValidator, then requires finished documents outside types RF and EC to move
 * a nonzero total quantity. ValidatePackagingMaterialAllocations runs each packaging allocation
 * through its own validator with the document type.
 */
using Shared.Common.Entities;

namespace Shared.Common.Validators
{
    public class DocumentValidator
    {
        private readonly DocumentLineValidator _documentLineValidator = new();
        private readonly PackagingMaterialAllocationValidator _packagingMaterialAllocationValidator = new();

        public ValidationResult ValidateLines(Document document)
        {
            // Only a finished document of a type other than "OP" must have lines; "OP" documents
            // and any unfinished document may have none.
            if (document.DocumentType.Code != "OP")
                if (document.DocumentStatus.Code == "finished")
                    if (document.DocumentLines == null || document.DocumentLines.Count() == 0)
                        return ValidationResult.Fail("Documento sem linhas!");

            foreach (var documentLine in document.DocumentLines ?? new List<DocumentLine>())
            {
                var validation = _documentLineValidator.Validate(documentLine, document.DocumentType, document.DocumentStatus);
                if (!validation.IsValid)
                    return validation;
                
            }

            // For finished documents, all allocation quantities across all lines are summed, with
            // null lists counted as empty. Allocations of 5 and -5 sum to 0 and fail, while a
            // total of -3 passes because only zero is rejected.
            if (document.DocumentStatus.Code == "finished")
                if ((new[] { "RF", "EC" }).Contains(document.DocumentType.Code) == false) // Documentos que não libertam armazém
                    if ((document.DocumentLines ?? new List<DocumentLine>()).SelectMany(x => x.DocumentLineAllocations ?? new List<DocumentLineAllocation>()).Sum(x => x.Quantity) == 0)
                        return ValidationResult.Fail("Para fechar o documento tem que haver algo a movimentar");

            return ValidationResult.Success();
            
        }

        public ValidationResult ValidatePackagingMaterialAllocations(Document document)
        {
            // A null or empty allocation list passes without calling the inner validator.
            if (document.PackagingMaterialAllocations == null || document.PackagingMaterialAllocations.Count() == 0)
                return ValidationResult.Success();

            foreach (var pma in document.PackagingMaterialAllocations)
            {
                var validation = _packagingMaterialAllocationValidator.Validate(pma, document.DocumentType);
                if (!validation.IsValid)
                    return validation;
            }

            return ValidationResult.Success();
        }

    }

}
