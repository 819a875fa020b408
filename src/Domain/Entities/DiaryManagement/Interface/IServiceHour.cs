/*
 * Declares a service-hour contract that can point to a parent service hour and can carry a message
 * with delivery and read flags. These sit on top of the inherited category, tracking, key, timing,
 * schedule and user members.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.DiaryManagement.Interface
{
    public interface IServiceHour : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IBaseTracker, IKey, ITimeDuration, ITime, IScheduleDimension, IUserBase
    {
        public Nullable<long> SubcategoryTypeId { get; set; }
        public Nullable<Guid> CountryId { get; set; } // FK      
        
        // Next Link
        public Nullable<Guid> ParentServiceHourId { get; set; }

        public string? Message { get; set; }
        public Nullable<int> MessageLingoKey { get; set; }
        public Nullable<bool> IsDelivered { get; set; }
        public Nullable<bool> IsMessageRead { get; set; }

        public Nullable<bool> IsShiftSlot { get; set; }
        public Nullable<bool> IsLocationTracking { get; set; }

        public string? Icon { get; set; }   
        public InfographicType Infographic { get; set; }

        public Nullable<Guid> PrivacyPolicyId { get; set; } // FK
    }
}
