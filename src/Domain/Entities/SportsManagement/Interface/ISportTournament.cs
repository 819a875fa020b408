/*
 * Declares the tournament contract. It has the same bases and members as ISportContest except
 * CountryId and SeasonId. Because each interface declares its own copies, one class implementing
 * both can satisfy each same-named member with a single public property of matching type.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.SportsManagement.Interface
{
    public interface ISportTournament : IMainSubCategoryBaseEntityBase<Guid>, IBaseTracker, ITimeDuration
    {
        Nullable<long> SubcategoryTypeId { get; set; }

        Nullable<Guid> SportId { get; set; }

        string Message { get; set; }

        Nullable<int> MessageLingoKey { get; set; }

        Nullable<DateTime> RegistrationDeadLine { get; set; }

        Nullable<int> NumberOfParticipants { get; set; }

        Nullable<bool> IsLocationTracking { get; set; }

        /// <summary>
        /// LinkInId and LinkOutId are long ids, not Guid references like SportId and
        /// PrivacyPolicyId.
        /// </summary>
        Nullable<long> LinkInId { get; set; }

        Nullable<long> LinkOutId { get; set; }

        Nullable<bool> IsMultiContest { get; set; }

        Nullable<bool> IsRemoteContest { get; set; }
        string Icon { get; set; }

        InfographicType Infographic { get; set; }

        Nullable<Guid> PrivacyPolicyId { get; set; }
    }
}
