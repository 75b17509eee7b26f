/*
 * Describes one production run as nullable foreign-key Ids, each paired with an optional
 * navigation property, plus three child collections; a run can point at up to three Location rows:
 * packing center, origin and destination.
 */
using System;
using System.Collections.Generic;

namespace Shared.Common.Entities
{
    public class ProductionRun : BaseDbEntity
    {
        public DateTime Date { get; set; }
        public DateTime StartDateTime { get; set; }
        public DateTime EndDateTime { get; set; }
        public Guid? EggGraderId { get; set; }
        public Guid? PackingCenterLocationId { get; set; }
        public Guid? OriginLocationId { get; set; }
        public Guid? DestinationLocationId { get; set; }
        public Guid? ProductionRunStatusId { get; set; }

        // Navigation properties
        public EggGrader? EggGrader { get; set; }
        public Location? PackingCenterLocation { get; set; }
        public Location? OriginLocation { get; set; }
        public Location? DestinationLocation { get; set; }
        public ProductionRunStatus? ProductionRunStatus { get; set; }
        /// <summary>
        /// The three child lists start out empty, so code that adds to a new run needs no null
        /// check first.
        /// </summary>
        public List<ProductionRunProduct> ProductionRunProducts { get; set; } = new();
        public List<ProductionRunSupply> ProductionRunSupplies { get; set; } = new();
        public List<ProductionBatch> ProductionBatches { get; set; } = new();
    }
}
