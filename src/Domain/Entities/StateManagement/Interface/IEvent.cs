using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.StateManagement.Interface
{
    /// <summary>
    /// Event record keyed by Guid. It differs from a contract by adding a user link through
    /// IUserBase, attendee bounds, and LinkInId and LinkOutId. The interface declares no rule
    /// between MinAttendees and MaxAttendees, so any ordering check between the two has to live in
    /// implementing or validating code.
    /// </summary>
    public interface IEvent : IMainSubCategoryBaseEntityBase<Guid>, ITimeDuration, ITime, IScheduleDimension, IPrimaryDecisionBox, IDataSynchronization, IUserBase
    {
       /// <summary>
       /// Cannot be empty, default:null, Max length:(long?).Nullable.
       /// </summary>
        long? SubcategoryTypeId { get; set; }
       /// <summary>
       /// Cannot be empty, Max length:(int).
       /// </summary>
        int MaxAttendees { get; set; }
       /// <summary>
       /// Cannot be empty, Max length:(int).
       /// </summary>
        int MinAttendees { get; set; }
       /// <summary>
       /// Cannot be empty, default:null, Max length:(long?).Nullable.
       /// </summary>
        long? LinkInId { get; set; }
       /// <summary>
       /// Cannot be empty, default:null, Max length:(long?).Nullable.
       /// </summary>
        long? LinkOutId { get; set; }
       /// <summary>
       /// Cannot be empty, default:null, Max length:2048. Nullable.
       /// </summary>
        
        string? Icon { get; set; }
       /// <summary>
       /// Cannot be empty, Min value:1, Max value:int.MaxValue.
       /// </summary>
        
        InfographicType Infographic { get; set; }
       /// <summary>
       /// Privacy Policy Id. Nullable.
       /// </summary>
        Guid? PrivacyPolicyId { get; set; }
    }
}
