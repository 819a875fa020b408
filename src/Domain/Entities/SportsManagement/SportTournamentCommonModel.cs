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
    /// [en]: model in SQL = sporttournamentcommon
    /// 
    /// [ar]: النموذج في لغة الاستعلام البنيوية = بطولة رياضية عامة
    ///</summary>
    public class SportTournamentCommonModel : SportTournamentCommonBase
    {

    }
}
