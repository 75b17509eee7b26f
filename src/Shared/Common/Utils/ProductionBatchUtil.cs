/*
 * Provides the production batch include-path list, which holds no entries.
 */
using Shared.Common.Filters;

namespace Shared.Util;

public static class ProductionBatchUtil
{
    public static string[] Includes { get; } =
    [
    ];
}
