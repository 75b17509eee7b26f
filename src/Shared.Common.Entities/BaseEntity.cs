namespace Shared.Common.Entities;

/// <summary>
/// Root of every entity; the JSON polymorphism root of BaseEntityResolver.
/// </summary>
public abstract class BaseEntity
{
}
