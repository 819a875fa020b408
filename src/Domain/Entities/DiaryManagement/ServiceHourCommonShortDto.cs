/*
 * Short form with no related objects; ServiceHourCommonDto nests it as ParentServiceHour.
 */
using FenlaLin.Domain.Entities.DiaryManagement.Interface;

namespace FenlaLin.Domain.Entities.DiaryManagement
{
    public class ServiceHourCommonShortDto : ServiceHourCommonBase
    {
    }
}
