namespace Shared.Common.Interfaces;

/// <summary>
/// An entity whose version guards concurrent updates.
/// </summary>
public interface IHasConcurrencyVersion
{
    int ConcurrencyVersion { get; }
}
