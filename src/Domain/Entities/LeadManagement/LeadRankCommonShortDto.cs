/*
 * Compact lead rank shape holding just the LeadRankCommonBase fields, used where a rank is nested,
 * as in LeadTemplateCommonDto.LeadRank.
 */
namespace FenlaLin.Domain.Entities.LeadManagement
{
    public class LeadRankCommonShortDto : LeadRankCommonBase
    {
    }
}
