/*
 * Links a template to a screen, and SortOrder orders that template's screens.
 */
using System;

namespace Shared.Common.Entities;

public class TerminalTemplateScreen : BaseDbEntity
{
    public Guid? TerminalTemplateId { get; set; }
    public Guid? TerminalScreenId { get; set; }
    public int SortOrder { get; set; }

    #region Navigations

    public TerminalScreen TerminalScreen { get; set; }

    #endregion
}
