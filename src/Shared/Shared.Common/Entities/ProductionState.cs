/*
 * Production state lookup row; each of the eight states has both a string code and a fixed Guid,
 * so a state can be referenced by Code or by Id.
 */
using System;

namespace Shared.Common.Entities
{
    public class ProductionState : BaseDbEntity
    {
        public const string ConfirmedCode = "confirmed";
        public const string DraftCode = "draft";
        public const string FinishedCode = "finished";
        /// <summary>
        /// Uses camelCase, unlike the in_progress code of ProductionRunStatus, so codes from the
        /// two sets cannot be compared directly.
        /// </summary>
        public const string InProgressCode = "inProgress";
        public const string PendingCode = "pending";
        public const string PausedCode = "paused";
        public const string ReadyCode = "ready";
        public const string StoppedCode = "stopped";

        /// <summary>
        /// Declared static readonly rather than const, since a Guid cannot be a compile-time
        /// constant.
        /// </summary>
        public static readonly Guid ConfirmedId = new("C510626B-D791-447D-8BE4-38A336169E1F");
        public static readonly Guid DraftId = new("E211EEB3-F886-45A1-BEC2-DFA415B341C7");
        public static readonly Guid FinishedId = new("830517D4-8D58-4BD9-BB6A-B5DE9C5517A3");
        public static readonly Guid InProgressId = new("45F9ACC7-40E3-4ECF-803D-B89AC7269691");
        public static readonly Guid PendingId = new("FD6F6212-1B57-4B6A-813E-4BD105353B94");
        public static readonly Guid PausedId = new("2F6DBF2A-7EB9-482F-8D30-F799F6D75D49");
        public static readonly Guid ReadyId = new("E94F17D5-A253-4A2E-9F2A-9294196897C0");
        public static readonly Guid StoppedId = new("D187B813-176D-4C91-9F19-20C7578FC45F");

        /// <summary>
        /// Unlike ProductionRunStatus, Color is a stored required value here, not derived from
        /// Code.
        /// </summary>
        public required string Code { get; set; }
        public required string Name { get; set; }
        public required string Color { get; set; }
    }
}
