/*
 * Adds nothing to QuotationCommonBase and carries exactly its quotation fields.
 */
namespace FenlaLin.Domain.Entities.LeadManagement;
public class QuotationCommonModel : QuotationCommonBase
{
}
