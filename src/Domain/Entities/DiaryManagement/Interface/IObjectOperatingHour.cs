/*
 * Declares the property contract for an object's operating-hour record, adding session bounds and
 * durations to the inherited category, navigation, user and schedule members. Most members are
 * nullable, so implementers must handle records whose start, end or durations are unset.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.DiaryManagement.Interface
{
    public interface IObjectOperatingHour : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IUserBase, IScheduleDimension
    {
        public Nullable<long> SubcategoryTypeId { get; set; }
        public Nullable<Guid> CountryId { get; set; } // FK       

        /// <summary>
        /// The session bounds are plain DateTime values with no offset, unlike the DateTimeOffset
        /// used for the employee start and end in this domain.
        /// </summary>
        public Nullable<DateTime> SessionStartDateTime { get; set; }
        public Nullable<DateTime> SessionEndDateTime { get; set; }
        public Nullable<TimeSpan> ThresholdOperatingDuration { get; set; }
        public Nullable<TimeSpan> TotalOperatingDuration { get; set; }

        public string? Icon { get; set; }   
        public InfographicType Infographic { get; set; }

        public Nullable<Guid> PrivacyPolicyId { get; set; } // FK
    }
}
