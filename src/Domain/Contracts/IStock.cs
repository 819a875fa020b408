/*
 * A quantity of a catalogue item at a location, scoped to branch, company and business.
 */
namespace FenlaLin.Domain.Contracts;
public interface IStock
: IBranchScoped,
  ICompanyScoped,
  IBusinessScoped
{
    Guid       CatalogueId { get; set; }
    decimal    Quantity    { get; set; }
    Guid       LocationId  { get; set; }
}
