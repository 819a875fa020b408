/*
 * Adds nothing to the base; it is the quotation-detail model form.
 */
namespace FenlaLin.Domain.Entities.LeadManagement;
public class QuotationDetailCommonModel : QuotationDetailCommonBase
{
}
// QuotationDetailCommonModel
