/*
 * Printer entity with a name, optionally tied to one terminal through the nullable TerminalId.
 */
using System;

namespace Shared.Common.Entities;

public class TerminalPrinter : BaseDbEntity
{
    public Guid? TerminalId { get; set; }
    public string Name { get; set; }

    #region Navigations

    public Terminal Terminal { get; set; }

    #endregion
}
