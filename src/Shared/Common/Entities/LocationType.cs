/*
 * Describes a kind of location by name and code, with flags for system, root, egg-producing and
 * stock-holding kinds, plus the locations of that kind.
 */
namespace Shared.Common.Entities;

public class LocationType
  : BaseDbEntity
{
  // --- Codes (stable references) ---
  public const string Building = "building";
  public const string EggProductionSite = "egg_production_site";
  public const string PackingCentre = "packing_centre";
  public const string Warehouse = "warehouse";

  // --- Ids (stable references) ---
  public static readonly Guid WarehouseId = Guid.Parse(input: "e204119f-7257-490a-9516-20954a779495");
  
  public string Name { get; set; }

  public string Code { get; set; }

  public bool IsSystem { get; set; }

  public bool IsRoot { get; set; }

  public bool ProducesEggs { get; set; }

  public bool HasStock { get; set; }

  /// <summary>
  /// No initializer, so this list is null until something assigns it.
  /// </summary>
  public List<Location> Locations { get; set; }
}
