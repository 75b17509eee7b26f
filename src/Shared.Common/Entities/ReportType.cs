/*
 * Pairs a string Id with a display name and offers five lowercase string constants for report
 * kinds. Unlike the other entities here, it has no base class.
 */
namespace Shared.Common.Entities;

public class ReportType
{
    #region Constants

    public const string Documents = "documents";

    public const string PalletLabels = "palletlabels";

    public const string PackagingLabels = "packaginglabels";

    public const string ProductLabels = "productlabels";

    public const string ProductLabelList = "productlabellist";

    #endregion

    #region Properties

    public string Id { get; set; } = string.Empty;

    public string Name { get; set; } = string.Empty;

    #endregion
}
