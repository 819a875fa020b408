using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.DiaryManagement
{
    /// <summary>
    /// Model de la clase
    /// </summary>
    public class BusinessDiaryBookingCommonModel : BusinessDiaryBookingCommonBase
    {
    }
}
