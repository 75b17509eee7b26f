/*
 * Infeed kinds of a production-run supply: Accumulator or Loader.
 */
namespace Shared.Common.Enums;

public enum InfeedTypeCode
{
    Accumulator,
    Loader
}
