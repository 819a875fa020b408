using FenlaLin.Domain.Enums;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.SportsManagement;

namespace FenlaLin.Domain.Entities.SportsManagement
{
    ///<summary>
    /// [en]: ShortDTO (data-transfer-object) in SQL = sporttournamentcommon
    /// 
    /// [ar]: الكائن الناقل للبيانات المختصر في لغة الاستعلام البنيوية = بطولة رياضية عامة
    ///</summary>
    public class SportTournamentCommonShortDto : SportTournamentCommonBase
    {

    }
}
