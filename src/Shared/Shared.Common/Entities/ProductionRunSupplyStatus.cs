/*
 * Status row for a run supply, with two known codes; Code, Name and Color must all be set on
 * creation.
 */
namespace Shared.Common.Entities
{
    public class ProductionRunSupplyStatus : BaseDbEntity
    {
        public const string Active = "active";
        public const string Waiting = "waiting";

        public required string Code { get; set; }
        public required string Name { get; set; }
        public required string Color { get; set; }
    }
}
