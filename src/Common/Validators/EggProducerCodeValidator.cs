using System.Text.RegularExpressions;

namespace Shared.Common.Validators
{
    /// <summary>
    /// Validates the EU producer code printed on eggs: farming method (0-3), country code, establishment id.
    /// </summary>
    public class EggProducerCodeValidator
    {
        private static readonly Regex EggProducerCodeRegex = new(@"^[0-3][A-Z]{2}[A-Z0-9]+$");

        public bool Validate(string? eggProducerCode)
        {
            return eggProducerCode != null && EggProducerCodeRegex.IsMatch(eggProducerCode);
        }
    }
}
