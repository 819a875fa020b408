/*
 * A short transfer type with only the inherited scalar columns of WeekOfYearCommonBase and none of
 * the nested summaries.
 */
namespace FenlaLin.Domain.Entities.UiManagement
{
    public class WeekOfYearCommonShortDto : WeekOfYearCommonBase
    {
    }
}
