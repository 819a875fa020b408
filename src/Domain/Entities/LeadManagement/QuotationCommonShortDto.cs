/*
 * Adds nothing to QuotationCommonBase, giving a short view with only its fields.
 */
namespace FenlaLin.Domain.Entities.LeadManagement;
public class QuotationCommonShortDto : QuotationCommonBase
{
}
