using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.DiaryManagement
{
    /// <summary>
    /// Data transfer object with short properties
    /// </summary>
    public class BusinessDiaryBookingCommonShortDto : BusinessDiaryBookingCommonBase
    {
    }
}
