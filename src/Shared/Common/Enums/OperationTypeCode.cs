/*
 * Nine operation codes; they take the values 0 to 8 in declared order.
 */
namespace Shared.Common.Enums;

public enum OperationTypeCode
{
    IN,
    OUT,
    IN_OUT,
    EXT,
    HT,
    AJ,
    PR,
    PR_IN,
    PR_OUT
}
