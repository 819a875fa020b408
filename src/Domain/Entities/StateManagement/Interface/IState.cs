using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.StateManagement.Interface
{
    /// <summary>
    /// State record keyed by Guid. StateCode is a plain int, so nothing in the type limits it to
    /// the listed codes. Any code-to-meaning mapping must stay consistent with the table here.
    /// Phase is a non-nullable enum whose unset value is its zero member.
    /// </summary>
    public interface IState : IMainSubCategoryBaseEntityBase<Guid>, IPrimaryDecisionBox, IDataSynchronization
    {
       /// <summary>
       /// Cannot be empty, default:null, Nullable.
       /// </summary>
        long? SubcategoryTypeId { get; set; }
       /// <summary>
       /// Cannot be empty, default:1,
       /// Max value: int.MaxValue,
       /// Available State Code:
       /// 1 -> Draft,
       /// 15 -> Inactive Created,
       /// 16 -> Inactive Completed,
       /// 17 -> Inactive Locked,
       /// 18 -> Inactive Closed,
       /// 19 -> Inactive Cancelled,
       /// 21 -> Active Created,
       /// 22 -> Active InProgress,
       /// 23 -> Active Locked,
       /// 24 -> Active Closed.
       /// </summary>
        int StateCode { get; set; }
       /// <summary>
       /// Nullable.
       /// </summary>
        
        string? Icon { get; set; }
       /// <summary>
       /// Cannot be empty, Min value:1, Max value:int.MaxValue.
       /// </summary>
        
        InfographicType Infographic { get; set; }
       /// <summary>
       /// Cannot be empty, Max length:int.
       /// i.e. { Request, Action, Evaluation, Qualification, Enforcement }
       /// </summary>

        Phase Phase { get; set; }
       /// <summary>
       /// Privacy Policy Id. Nullable.
       /// </summary>
        
        Guid? PrivacyPolicyId { get; set; }
    }
}
