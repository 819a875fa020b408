using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;

namespace FenlaLin.Domain.Entities.SportsManagement
{
    ///<summary>
    /// [en]: ShortDTO (data-transfer-object) in SQL = sportteamscoreboardcommon
    /// 
    /// [ar]: الكائن الناقل للبيانات المختصر في لغة الاستعلام البنيوية = لوحة شرف الفريق الرياضي النموذجي
    ///</summary>
    public class SportTeamScoreboardCommonShortDto : SportTeamScoreboardCommonBase
    {

    }
}
