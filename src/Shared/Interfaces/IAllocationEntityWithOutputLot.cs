namespace Shared.Common.Interfaces;

/// <summary>
/// An allocation that produces an output lot.
/// </summary>
public interface IAllocationEntityWithOutputLot : IAllocationEntity
{
    Guid? OutputLotId { get; }
}
