/*
 * Declares a timesheet entry contract that adds a clock-out flag to the inherited tracking, key,
 * timing and schedule members. Unlike most of the sibling diary contracts, it does not include
 * IUserBase.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.DiaryManagement.Interface
{
    public interface ITimesheet : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IBaseTracker, IKey, ITimeDuration, ITime, IScheduleDimension
    {
        public Nullable<long> SubcategoryTypeId { get; set; }
        public Nullable<Guid> CountryId { get; set; } // FK      

        /// <summary>
        /// IsClockOut is nullable, so an entry can be marked clock-out, marked not clock-out, or
        /// left unset.
        /// </summary>
        public Nullable<bool> IsClockOut { get; set; }

        public string? Icon { get; set; }   
        public InfographicType Infographic { get; set; }

        public Nullable<Guid> PrivacyPolicyId { get; set; } // FK  
    }
}
