/*
 * Declares the two carrier type codes, IN and EX.
 */
namespace Shared.Common.Enums;

public enum CarrierTypeCode
{
    IN,
    EX
}
