/*
 * Two kinds of customer address: Fiscal and Delivery.
 */
namespace Shared.Common.Enums;

public enum CustomerAddressTypeCode
{
    Fiscal,
    Delivery
}
