/*
 * Input shape for service hours, identical to the shared base.
 */
namespace FenlaLin.Domain.Entities.CategoryManagement
{
    public class ServiceHourModel : ServiceHourBase
    {
    }
}
