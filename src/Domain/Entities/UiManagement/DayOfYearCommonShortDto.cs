/*
 * Same members as DayOfYearCommonModel: inherited scalar columns and ids, no nested objects.
 */
namespace FenlaLin.Domain.Entities.UiManagement
{
    public class DayOfYearCommonShortDto: DayOfYearCommonBase
    {
        
    }
}
