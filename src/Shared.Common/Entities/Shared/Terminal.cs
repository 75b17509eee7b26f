/*
 * Holds one terminal's settings: its name, code, links to a location, series, grader, template and
 * type, and four print setups (document, pallet label, ExpPalletLabel, packaging label). Each
 * print setup is a printer name, an optional id of another Terminal, a report name and a copy
 * count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Shared.Common.Entities;

public class Terminal : BaseDbEntity
{
    public string Name { get; set; }
    public string Code { get; set; }
    public string DocumentPrinter { get; set; }
    /// <summary>
    /// Nullable, so a print setup need not point at any other terminal; it pairs with
    /// DocumentPrinterTerminal.
    /// </summary>
    public Guid? DocumentPrinterTerminalId { get; set; }
    public string DocumentReport { get; set; }
    public int DocumentNumCopies { get; set; }
    public string PalletLabelPrinter { get; set; }
    public Guid? PalletLabelPrinterTerminalId { get; set; }
    public string PalletLabelReport { get; set; }
    public int PalletLabelNumCopies { get; set; }
    public string ExpPalletLabelPrinter { get; set; }
    public Guid? ExpPalletLabelPrinterTerminalId { get; set; }
    public string ExpPalletLabelReport { get; set; }
    public int ExpPalletLabelNumCopies { get; set; }
    public string PackagingLabelPrinter { get; set; }
    public Guid? PackagingLabelPrinterTerminalId { get; set; }
    public string PackagingLabelReport { get; set; }
    public int PackagingLabelNumCopies { get; set; }
    public Guid? TerminalTemplateId { get; set; }
    public Guid? TerminalTypeId { get; set; }
    /// <summary>
    /// LocationId, ComponentLocationId and FinishedProductLocationId all lead to Location
    /// navigations, so one terminal can use three different locations.
    /// </summary>
    public Guid? LocationId { get; set; }
    public Guid? SeriesId { get; set; }
    public Guid? EggGraderId { get; set; }
    public Guid? ComponentLocationId { get; set; }
    public Guid? FinishedProductLocationId { get; set; }
    public bool Active { get; set; }

    #region Navigations

    public Location Location { get; set; }
    public Series Series { get; set; }
    public EggGrader EggGrader { get; set; }
    public Location ComponentLocation { get; set; }
    public Location FinishedProductLocation { get; set; }
    public TerminalTemplate TerminalTemplate { get; set; }
    public TerminalType TerminalType { get; set; }
    /// <summary>
    /// Has no initializer, so it stays null until it is set.
    /// </summary>
    public List<TerminalPrinter> TerminalPrinters { get; set; }
    /// <summary>
    /// These four navigations refer back to Terminal, so a terminal can use another terminal's
    /// printer.
    /// </summary>
    public Terminal DocumentPrinterTerminal { get; set; }
    public Terminal PalletLabelPrinterTerminal { get; set; }
    public Terminal ExpPalletLabelPrinterTerminal { get; set; }
    public Terminal PackagingLabelPrinterTerminal { get; set; }

    #endregion
}
