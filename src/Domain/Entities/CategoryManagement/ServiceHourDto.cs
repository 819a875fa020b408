/*
 * Read-side service-hour shape, carrying a short category in place of the entity.
 */
namespace FenlaLin.Domain.Entities.CategoryManagement
{
    public class ServiceHourDto : ServiceHourBase
    {
        public CategoryShortDto? Category { get; set; }
    }
}
