/*
 * Adds nothing to the base; it is the short quotation-detail form.
 */
namespace FenlaLin.Domain.Entities.LeadManagement;
public class QuotationDetailCommonShortDto : QuotationDetailCommonBase
{
}
// QuotationDetailCommonShortDto
