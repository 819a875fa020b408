using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.StateManagement.Interface
{
    /// <summary>
    /// Future builder record keyed by Guid. ParentFutureBuilderId lets builders nest under one
    /// another, while ParentEventId and StateId tie a builder to an event and a state. All three
    /// are nullable, so a builder can exist with no parent and no state. Unlike the event and
    /// contract records it carries no schedule dimension.
    /// </summary>
    public interface IFutureBuilder : IMainSubCategoryBaseEntityBase<Guid>, ITimeDuration, ITime, IDataSynchronization
    {
       /// <summary>
       /// Cannot be empty, default:null, Max length:(long?).Nullable.
       /// </summary>
        long? SubcategoryTypeId { get; set; }
       /// <summary>
       /// Cannot be empty, default:null, Max length:(System.Guid?).Nullable.
       /// </summary>
        Guid? ParentFutureBuilderId { get; set; }
       /// <summary>
       /// Cannot be empty, default:null, Max length:(System.Guid?).Nullable.
       /// </summary>
        Guid? ParentEventId { get; set; }
       /// <summary>
       /// Cannot be empty, default:null, Max length:(System.Guid?).Nullable.
       /// </summary>
        Guid? StateId { get; set; }
       /// <summary>
       /// Cannot be empty, default:null, max length:(long?).Nullable.
       /// </summary>
        long? LinkInId { get; set; }
       /// <summary>
       /// Cannot be empty, default:null, Max length:(long?).Nullable.
       /// </summary>
        long? LinkOutId { get; set; }
       /// <summary>
       /// Cannot be empty, Max length:2048.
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
