using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.StateManagement.Interface
{
    /// <summary>
    /// Routing slip detail keyed by Guid. It links to an itinerary, to that itinerary's parent, and
    /// to a parent event, all optionally. PreselectedValue is free text with no declared length.
    /// OnActivityCompletion is a non-nullable enum, so an unset value becomes the enum's zero
    /// member rather than null, despite the default:null wording.
    /// </summary>
    public interface IRoutingSlipDetail : IMainSubCategoryBaseEntityBase<Guid>, ITimeDuration, ITime, IDataSynchronization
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
       /// Cannot be empty, default:null, Max length:(System.Guid?).Nullable.
       /// </summary>
        Guid? ItineraryId { get; set; }
       /// <summary>
       /// Cannot be empty, default:null, Max length:(System.Guid?).Nullable.
       /// </summary>
        Guid? ParentEventId { get; set; }
       /// <summary>
       /// Cannot be empty, default:null, Max length:(string?).Nullable.
       /// </summary>
        
        string? PreselectedValue { get; set; }
       /// <summary>
       /// Cannot be empty, default:null, Max length:int
       /// i.e. { ActiveContinue, ActiveStop, MakeInactiveWhenCompleted }
       /// </summary>

        OnActivityCompletion OnActivityCompletion { get; set; }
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
