/*
 * Lead template model exposing only the LeadTemplateCommonBase fields, with no added members.
 */
namespace FenlaLin.Domain.Entities.LeadManagement
{
    public class LeadTemplateCommonModel : LeadTemplateCommonBase
    {
    }
}
