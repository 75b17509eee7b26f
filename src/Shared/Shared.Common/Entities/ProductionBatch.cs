/*
 * Plain data record for one production batch. It holds nullable foreign-key ids alongside matching
 * navigation properties, along with date and code fields and separate confirmation flags. It has
 * no logic of its own.
 */
using System;

namespace Shared.Common.Entities
{
    public class ProductionBatch : BaseDbEntity
    {
        public Guid? SeriesId { get; set; }
        public Guid? ProductionRunId { get; set; }
        public DateTime ProductionDate { get; set; }
        public long LotSequenceNumber { get; set; }
        public string? BatchCode { get; set; }
        public string? TradeLotCode { get; set; }
        public DateTime StartDateTime { get; set; }
        /// <summary>
        /// Nullable, unlike StartDateTime, so a batch can be stored without an end time.
        /// </summary>
        public DateTime? EndDateTime { get; set; }
        public Guid? PackingCenterLocationId { get; set; }
        public Guid? EggProductionSystemId { get; set; }
        public string? EggProducerCode { get; set; }
        public DateTime? LayDate { get; set; }
        public DateTime? BestBeforeDate { get; set; }

        /// <summary>
        /// These four flags are independent booleans; nothing in this class keeps them consistent
        /// with one another.
        /// </summary>
        public bool FinishedGoodsConfirmed { get; set; }
        public bool ByproductsConfirmed { get; set; }
        public bool WasteConfirmed { get; set; }
        public bool IsAwaitingConfirmation { get; set; }

        // Navigation properties
        public Series? Series { get; set; }
        public ProductionRun? ProductionRun { get; set; }
        public Location? PackingCenterLocation { get; set; }
        public EggProductionSystem? EggProductionSystem { get; set; }
    }
}
