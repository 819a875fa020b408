using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.StateManagement.Interface
{
    /// <summary>
    /// Contract record keyed by Guid. Beyond the category base it takes duration, time, schedule,
    /// primary decision and synchronization members from the listed interfaces, so any implementing
    /// class must supply all of them alongside the icon, infographic and privacy policy link
    /// declared here.
    /// </summary>
    public interface IContract : IMainSubCategoryBaseEntityBase<Guid>, ITimeDuration, ITime, IScheduleDimension, IPrimaryDecisionBox, IDataSynchronization
    {
       /// <summary>
       /// Nullable.
       /// </summary>
        long? SubcategoryTypeId { get; set; }
       /// <summary>
       /// Cannot be empty, default:null, Max length:2048.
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
