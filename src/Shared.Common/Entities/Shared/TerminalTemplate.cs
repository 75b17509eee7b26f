/*
 * Named template holding its screens; the list stays null unless set.
 */
using System.Collections.Generic;

namespace Shared.Common.Entities;

public class TerminalTemplate : BaseDbEntity
{
    public string Name { get; set; }
    public List<TerminalTemplateScreen> TerminalTemplateScreens { get; set; }
}
