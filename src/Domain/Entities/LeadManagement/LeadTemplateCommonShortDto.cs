/*
 * Compact lead template shape holding just the LeadTemplateCommonBase fields, without any nested
 * summaries.
 */
namespace FenlaLin.Domain.Entities.LeadManagement
{
    public class LeadTemplateCommonShortDto : LeadTemplateCommonBase
    {
    }
}
