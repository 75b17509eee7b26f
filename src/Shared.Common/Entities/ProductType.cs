/*
 * Classifies products, each type having a name, a string code, an optional lot type and a
 * component flag. Six types are exposed both as lowercase code strings and as fixed Ids, so code
 * can refer to them without a lookup.
 */
namespace Shared.Common.Entities;

public class ProductType : BaseDbEntity
{
    #region Constants

    public const string RawEggCode = "rawegg";
    public const string GradedEggCode = "gradedegg";
    public const string PackagedEggCode = "packagedegg";
    public const string PackingMaterialCode = "packingmaterial";
    public const string ByproductCode = "byproduct";
    public const string ConsumableCode = "consumable";

    /// <summary>
    /// Parsed once, when the type is first used. A malformed literal would make Guid.Parse throw a
    /// FormatException, which would surface as a TypeInitializationException on first access.
    /// </summary>
    public static readonly Guid RawEggId = Guid.Parse("d5cf0619-039a-48a4-b369-53ec9fdf28d1");
    public static readonly Guid GradedEggId = Guid.Parse("f7e598ae-fc7b-4c39-8cfa-ef3daf18e205");
    public static readonly Guid PackagedEggId = Guid.Parse("47086ca9-a56e-4ae7-9ac9-9507a7283e0e");
    public static readonly Guid PackingMaterialId = Guid.Parse("a221fd0f-1562-4cda-9043-637fb14f5137");
    public static readonly Guid ByproductId = Guid.Parse("3b71f449-5fd7-4184-8b0c-cacf3d9f7f62");
    public static readonly Guid ConsumableId = Guid.Parse("ba7b350e-3e53-4809-ae81-85721c294fb5");

    #endregion

    #region Properties

    public string? Name { get; set; }

    public string? Code { get; set; }

    public Guid? LotTypeId { get; set; }

    /// <summary>
    /// Defaults to false when not set.
    /// </summary>
    public bool IsComponent { get; set; }

    #endregion Properties

    #region Navigation properties

    public LotType? LotType { get; set; }

    #endregion Navigation properties

}
