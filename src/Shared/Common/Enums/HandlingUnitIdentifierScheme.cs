/*
 * Declares the two identifier schemes, SSCC and GS.
 */
namespace Shared.Common.Enums;

public enum HandlingUnitIdentifierScheme
{
    SSCC,
    GS
}
