/*
 * A merchandise record scoped to branch, company and business: a catalogue reference, SKU, name,
 * description and optional usage type key, plus flex data routing.
 */
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Contracts;
public interface IMerchandise
    : IBranchScoped,
      ICompanyScoped,
      IBusinessScoped,
      IFlexDataRoute
{
    Guid       CatalogueId  { get; set; }
    string     Sku          { get; set; }
    string     Name         { get; set; }
    string     Description { get; set; }
    long? UsageTypeKey       { get; set; }
}
