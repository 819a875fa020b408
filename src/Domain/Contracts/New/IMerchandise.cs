/*
 * Contract for a merchandise record scoped by branch, company and business, linking a catalogue
 * item to its SKU, text and open metadata.
 */
using FenlaLin.Domain.Contracts.New;

namespace FenlaLin.Domain.Contracts.New
{
  public interface IMerchandise : IBranchScoped, ICompanyScoped, IBusinessScoped
  {
    Guid CatalogueItemId { get; set; }
    string? Sku { get; set; }
    string? Name { get; set; }
    string? Description { get; set; }
    long? UsageTypeKey { get; set; }
    Dictionary<string, object>? Meta { get; set; }
  }
}
