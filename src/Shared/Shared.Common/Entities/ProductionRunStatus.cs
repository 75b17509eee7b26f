/*
 * Run status row whose Code is matched against the string constants below to derive a display
 * color.
 */
namespace Shared.Common.Entities
{
    public class ProductionRunStatus : BaseDbEntity
    {
        public const string Canceled = "canceled";
        public const string Draft = "draft";
        public const string Finished = "finished";
        public const string InProgress = "in_progress";
        public const string Open = "open";
        public const string Ready = "ready";
        public const string Stopped = "stopped";

        public string Code { get; set; }
        public string Name { get; set; }
        public bool IsActive { get; set; }

        /// <summary>
        /// Computed from Code alone and has no setter; a code outside the seven constants,
        /// including null, gets the same color as Draft and Stopped.
        /// </summary>
        public string Color
        {
            get
            {
                return Code switch
                {
                    Canceled => "#dc3545",
                    Draft => "#6c757d",
                    Finished => "#0dcaf0",
                    InProgress => "#28a745",
                    Open => "#007bff",
                    Ready => "#ffc107",
                    Stopped => "#6c757d",
                    _ => "#6c757d"
                };
            }
        }
    }
}
