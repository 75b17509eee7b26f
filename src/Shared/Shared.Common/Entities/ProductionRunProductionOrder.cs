/*
 * Joins a production run to a production order, whose navigation property is typed as a Document.
 */
using System;

namespace Shared.Common.Entities
{
    public class ProductionRunProductionOrder : BaseDbEntity
    {
        public Guid ProductionRunId { get; set; }
        public Guid ProductionOrderId { get; set; }

        // Navigation properties
        public Document ProductionOrder { get; set; } = null!;
    }
}
