using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.StateManagement.Interface
{
    /// <summary>
    /// Itinerary record keyed by Guid. ParentItineraryId allows itineraries to nest, and a null
    /// value marks a top-level itinerary. It carries schedule, decision and user links like an
    /// event, but declares no attendee bounds.
    /// </summary>
    public interface IItinerary : IMainSubCategoryBaseEntityBase<Guid>, ITimeDuration, ITime, IScheduleDimension, IPrimaryDecisionBox, IDataSynchronization, IUserBase
    {
       /// <summary>
       /// Cannot be empty, default:null, Max length:(long?).Nullable.
       /// </summary>
        long? SubcategoryTypeId { get; set; }
       /// <summary>
       /// Cannot be empty, default:null, Max length:(System.Guid?).Nullable.
       /// </summary>
        Guid? ParentItineraryId { get; set; }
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
       /// Privacy Policy Id. Nullable.
       /// </summary>
        Guid? PrivacyPolicyId { get; set; }
    }
}
