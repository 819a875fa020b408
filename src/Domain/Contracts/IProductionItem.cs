/*
 * A company-scoped item that carries its ICatalogue entry.
 */
namespace FenlaLin.Domain.Contracts
{
    public interface IProductionItem : ICompanyScoped
    {
        ICatalogue Catalogue { get; set; }
    }
}
