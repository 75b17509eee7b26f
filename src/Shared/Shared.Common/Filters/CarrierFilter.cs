/*
 * Entity filter with an optional criterion on carrier active status.
 */
using Shared.Common.Entities;

namespace Shared.Common.Filters;

public class CarrierFilter : BaseEntityFilter
{
    public bool? Active { get; set; }
}
