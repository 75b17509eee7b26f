/*
 * Supplier entity with code, VAT number and name, plus nullable lists of laying houses and product
 * types that SupplierModel keeps in step with its own collections.
 */
namespace Shared.Common.Entities
{
  public class Supplier : BaseDbEntity
  {
    #region Public Properties
    
    public string? Code { get; set; }
    
    public string? VatNumber { get; set; }

    public string? Name { get; set; }
    
    #endregion // Public Properties
    
    #region Foreign Keys
    
    public List<SupplierLayingHouse>? SupplierLayingHouses { get; set; }

    public List<SupplierProductType>? SupplierProductTypes { get; set; }
    
    #endregion // Foreign Keys
  }
}
