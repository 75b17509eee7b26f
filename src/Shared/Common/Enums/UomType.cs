/*
 * Declares UomType in Data.Entities.Enums, with no named members.
 */
namespace Data.Entities.Enums;

public enum UomType
{
}
