/*
 * Declares the members a competition record must expose, keyed by Guid through
 * IMainSubCategoryBaseEntityBase<Guid>. It does not take on IBaseTracker or ITimeDuration, unlike
 * the contest, match and tournament contracts.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.SportsManagement.Interface
{
    public interface ISportCompetition : IMainSubCategoryBaseEntityBase<Guid>
    {
        Nullable<long> SubcategoryTypeId { get; set; }

        Nullable<Guid> SportId { get; set; }

        /// <summary>
        /// Declared as int, not nullable, so it always holds a number and cannot be left as null.
        /// </summary>
        int SportCompetitionNo { get; set; }

        string Message { get; set; }

        Nullable<int> MessageLingoKey { get; set; }

        Nullable<DateTime> RegistrationDeadLine { get; set; }

        Nullable<int> NumberOfParticipants { get; set; }

        string Icon { get; set; }

        InfographicType Infographic { get; set; }

        Nullable<Guid> PrivacyPolicyId { get; set; }
    }
}
