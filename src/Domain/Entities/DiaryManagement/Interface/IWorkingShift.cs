/*
 * Declares a working-shift contract that links each shift to a first shift and carries messages,
 * absence and emergency flags, a skill order, and in and out link ids for tracking. These sit over
 * the inherited tracking, key, timing and schedule members. Unlike several sibling diary
 * contracts, it does not include IUserBase.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.DiaryManagement.Interface
{
    public interface IWorkingShift : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IBaseTracker, IKey, ITimeDuration, ITime, IScheduleDimension
    {
        public Nullable<long> SubcategoryTypeId { get; set; }
        public Nullable<Guid> CountryId { get; set; } // FK   
        public Nullable<Guid> ParentWorkingShiftId { get; set; } // First In Shift

        public string? Message { get; set; }
        public Nullable<int> MessageLingoKey { get; set; }
        public Nullable<bool> IsDelivered { get; set; }
        public Nullable<bool> IsMessageRead { get; set; }

        public Nullable<bool> IsUnauthorisedAbsence { get; set; }
        /// <summary>
        /// SkillSequence is a non-nullable int, so every shift carries an ordering value, which
        /// defaults to zero.
        /// </summary>
        public int SkillSequence { get; set; }

        public Nullable<bool> IsFieldForce { get; set; }
        public Nullable<bool> IsEmergency { get; set; }

        public Nullable<bool> IsLocationTracking { get; set; }
        /// <summary>
        /// LinkInId and LinkOutId are nullable longs, not Guids like the other references in this
        /// contract.
        /// </summary>
        public Nullable<long> LinkInId { get; set; } // for geotracking,transit
        public Nullable<long> LinkOutId { get; set; } // for geotracking,transit

        public Nullable<bool> IsMultitask { get; set; }
        public Nullable<bool> IsRemoteTask { get; set; }

        public string? Icon { get; set; }   
        public InfographicType Infographic { get; set; }

        public Nullable<bool> AutoRun { get; set; }

        public Nullable<Guid> PrivacyPolicyId { get; set; } // FK
    }
}
