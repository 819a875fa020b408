/*
 * A model type that adds no members, so it carries exactly the scalar columns and ids of
 * WeekOfYearCommonBase.
 */
namespace FenlaLin.Domain.Entities.UiManagement
{
    public class WeekOfYearCommonModel : WeekOfYearCommonBase
    {
    }
}
