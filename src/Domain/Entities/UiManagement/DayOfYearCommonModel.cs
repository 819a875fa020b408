/*
 * Day-of-year shape holding only the inherited scalar columns and ids, with no nested objects.
 */
namespace FenlaLin.Domain.Entities.UiManagement
{
    public class DayOfYearCommonModel: DayOfYearCommonBase
    {
        
    }
}
