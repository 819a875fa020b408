using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.StateManagement.Interface
{
    /// <summary>
    /// Status mapper keyed by Guid. It describes a transition through three optional targets: a
    /// state, a status and a communication status. Any combination of them may be null.
    /// CompletionPercentage carries the same documented 0 to 100 range as a status, and nothing
    /// here enforces it.
    /// </summary>
    public interface IStatusMapper : IMainSubCategoryBaseEntityBase<Guid>, IDataSynchronization, IUserBase
    {
       /// <summary>
       /// Cannot be empty, default:null, Nullable.
       /// </summary>
        long? SubcategoryTypeId { get; set; }
       /// <summary>
       /// Cannot be empty, default:null, Max length:(long?).Nullable.
       /// </summary>
        long? LinkInId { get; set; }
       /// <summary>
       /// Cannot be empty, default:null, Max length:(long?).Nullable.
       /// </summary>
        long? LinkOutId { get; set; }
       /// <summary>
       /// Cannot be empty, default:null, Max length:2048.Nullable.
       /// </summary>
        
        string? Icon { get; set; }
       /// <summary>
       /// Cannot be empty, Min value:1, Max value:int.MaxValue.
       /// </summary>
        
        InfographicType Infographic { get; set; }
       /// <summary>
       /// Cannot be empty, default:null, Nullable.
       /// </summary>
        Guid? TransitionToStateId { get; set; }
       /// <summary>
       /// Cannot be empty, default:null, Nullable.
       /// </summary>
        Guid? TransitionToStatusId { get; set; }
       /// <summary>
       /// Cannot be empty, default:null, Nullable.
       /// </summary>
        Guid? TransitionToCommStatusId { get; set; }
       /// <summary>
       /// Cannot be empty, default:0, min value:0, max value:100.
       /// </summary>
        decimal CompletionPercentage { get; set; }
       /// <summary>
       /// The values must be strings like "status1#status2#status3",
       /// <br>where '#' is the delimiter of each code associated with
       /// the status of the package. required.</br>
       /// </summary>
        
        string? MediaStatus { get; set; }
       /// <summary>
       /// Privacy Policy Id. Nullable.
       /// </summary>
        
        Guid? PrivacyPolicyId { get; set; }
    }
}
