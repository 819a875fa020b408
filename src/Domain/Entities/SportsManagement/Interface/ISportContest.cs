/*
 * Declares the contest contract, built on the Guid-keyed base plus IBaseTracker and ITimeDuration,
 * so an implementer must also supply those interfaces' members. It adds location tracking, link
 * ids, country and season references, and multi-contest and remote-contest flags to the sport,
 * message and registration fields.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.SportsManagement.Interface
{
    public interface ISportContest : IMainSubCategoryBaseEntityBase<Guid>, IBaseTracker, ITimeDuration
    {
        Nullable<long> SubcategoryTypeId { get; set; }

        Nullable<Guid> SportId { get; set; }

        string Message { get; set; }

        Nullable<int> MessageLingoKey { get; set; }

        Nullable<DateTime> RegistrationDeadLine { get; set; }

        Nullable<int> NumberOfParticipants { get; set; }

        Nullable<bool> IsLocationTracking { get; set; }

        /// <summary>
        /// LinkInId and LinkOutId are long while the other references here are Guid, so the two
        /// kinds of id are not interchangeable.
        /// </summary>
        Nullable<long> LinkInId { get; set; }

        Nullable<long> LinkOutId { get; set; }

        Nullable<Guid> CountryId { get; set; }

        Nullable<Guid> SeasonId { get; set; }

        Nullable<bool> IsMultiContest { get; set; }

        Nullable<bool> IsRemoteContest { get; set; }

        string Icon { get; set; }

        InfographicType Infographic { get; set; }

        Nullable<Guid> PrivacyPolicyId { get; set; }
    }
}
