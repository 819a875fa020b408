using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.StateManagement.Interface
{
    /// <summary>
    /// Status record keyed by Guid. CurrentStateId optionally points at the state this status
    /// belongs to. CompletionPercentage is a decimal whose 0 to 100 range is documented only, not
    /// enforced by the type, so out-of-range values must be rejected by callers or validators.
    /// </summary>
    public interface IStatus : IMainSubCategoryBaseEntityBase<Guid>, IPrimaryDecisionBox, IDataSynchronization, IUserBase
    {
       /// <summary>
       /// Cannot be empty, default:null, Nullable.
       /// </summary>
        long? SubcategoryTypeId { get; set; }

       /// <summary>
       /// Cannot be empty, default: null, Nullable.
       /// </summary>

       Guid? CurrentStateId { get; set; }

       /// <summary>
       /// Cannot be empty, default:1,
       /// Min value:1, Max value:int.MaxValue.
       /// </summary>

        int StatusCode { get; set; }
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
       /// Cannot be empty, default:0, min value:0, max value:100.
       /// </summary>
        decimal CompletionPercentage { get; set; }
       /// <summary>
       /// Privacy Policy Id. Nullable.
       /// </summary>
        
        Guid? PrivacyPolicyId { get; set; }
    }
}
