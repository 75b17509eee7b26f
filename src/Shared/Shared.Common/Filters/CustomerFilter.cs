/*
 * Entity filter with optional criteria on customer active status and pending orders.
 */
using Shared.Common.Entities;

namespace Shared.Common.Filters;

public class CustomerFilter : BaseEntityFilter
{
    public bool? Active { get; set; }
    public bool? HasPendingOrders { get; set; }
}
