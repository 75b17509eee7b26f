namespace Shared.Common.Filters;

/// <summary>
/// Filtro unificado para consultar inventario. Encapsula todos los parámetros comunes
/// para obtener resúmenes de stock por producto, handling unit u otras dimensiones.
/// </summary>
public class InventoryFilter
{
    // Filtros comunes a la mayoría de consultas de inventario
    public DateTime? StartDate { get; set; }
    public DateTime? EndDate { get; set; }
    public Guid? DocumentId { get; set; }
    public Guid? ProductId { get; set; }
    public Guid? BuildingId { get; set; }
    public Guid? LocationId { get; set; }
    public Guid? HandlingUnitId { get; set; }
    public List<Guid> ExcludedLocationIds { get; set; } = [];

    // Filtros específicos para inventario de Trade Lots (Huevos)
    public string? LotCode { get; set; }
    public Guid? OutputLotId { get; set; }
    public string? EggProducerCode { get; set; }
    public List<Guid> ExcludedIds { get; set; } = [];
    public List<Guid> ProductTypeIds { get; set; } = [];

    // Control de comportamiento para cálculo de stock
    /// <summary>
    /// Si es true, incluye documentos virtuales (ej: Coops) en el cálculo.
    /// Debe ser true para vista "PorProducto", false para "PorUbicacion".
    /// </summary>
    public bool IncludeVirtual { get; set; } = false;

    /// <summary>
    /// Fecha mínima de puesta para filtrar documentos.
    /// </summary>
    public DateTime? MinLayingDate { get; set; }
}
