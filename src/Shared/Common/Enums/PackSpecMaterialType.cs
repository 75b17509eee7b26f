/*
 * Declares the PackSpecMaterialType enum, which has no members.
 */
namespace Shared.Common.Enums;

public enum PackSpecMaterialType
{
}
