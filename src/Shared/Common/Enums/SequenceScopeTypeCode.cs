/*
 * An enum with no named members; its default value is zero.
 */
namespace Shared.Common.Enums;

public enum SequenceScopeTypeCode
{
}
