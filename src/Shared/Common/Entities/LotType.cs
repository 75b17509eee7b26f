/*
 * Describes a kind of lot. It holds a code, a name and five property requirements that govern
 * which egg, producer and date details a lot of this kind carries. Fixed codes and ids give stable
 * references to the four built-in kinds.
 */
using Shared.Common.Enums;

namespace Shared.Common.Entities;

public class LotType
  : BaseDbEntity
{
  // --- Codes (stable references) ---
  public const string RawEggCode = "rawegg";
  public const string IndustryEggCode = "industry";
  public const string FinishedProductCode = "finishedProduct";
  public const string CustomCode = "custom";

  // --- Ids (stable references) ---
  public static readonly Guid RawEggId = Guid.Parse("009d85eb-08c4-4a83-9b66-7b7ff85da7e5");
  public static readonly Guid IndustryEggId = Guid.Parse("1feb078a-2d2c-4935-a501-712a133239d6");
  public static readonly Guid FinishedProductId = Guid.Parse("565947d8-a0c1-43d8-81ec-d1c84f956405");
  public static readonly Guid CustomId = Guid.Parse("99ff8f30-7229-4bcf-9f28-56bb7f315f34");

  #region Enttity Properties

  /// <summary>
  /// Each requirement here matches a same-named property on Lot. There, the matching HasX flag is
  /// true only when that requirement is required and is not a system requirement.
  /// </summary>
  public PropertyRequirement EggProductionSystemRequirement { get; set; }

  public PropertyRequirement EggProducerCodeRequirement { get; set; }

  public PropertyRequirement LayDateRequirement { get; set; }

  public PropertyRequirement ProductionDateRequirement { get; set; }

  public PropertyRequirement BestBeforeDateRequirement { get; set; }

  public string Code { get; set; }
  
  public string Name { get; set; }
  #endregion
}
