/*
 * Records an egg producer code for a supplier with an active flag. EggProducerCode is non-nullable
 * but starts as null! until assigned.
 */
namespace Shared.Common.Entities;

public class SupplierLayingHouse : BaseDbEntity
{
    #region Properties

    public Guid? SupplierId { get; set; }

    public string EggProducerCode { get; set; } = null!;

    public bool Active { get; set; }

    #endregion Properties

    #region Navigation properties

    public Supplier Supplier { get; set; } = null!;

    #endregion Navigation properties
}
