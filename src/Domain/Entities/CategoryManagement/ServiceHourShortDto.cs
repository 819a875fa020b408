/*
 * Compact service-hour shape, used inside SubcategoryDto's ServiceHours list.
 */
namespace FenlaLin.Domain.Entities.CategoryManagement
{
    public class ServiceHourShortDto : ServiceHourBase
    {
    }
}
