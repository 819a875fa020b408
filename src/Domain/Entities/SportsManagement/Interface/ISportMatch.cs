/*
 * Declares the match contract on the Guid-keyed base with IBaseTracker and ITimeDuration. It
 * mirrors the tournament layout, but a commentary id and CommentaryLingoKey replace the message
 * pair, and multi-game and remote-game flags replace the contest flags.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.SportsManagement.Interface
{
    public interface ISportMatch : IMainSubCategoryBaseEntityBase<Guid>, IBaseTracker, ITimeDuration
    {
        Nullable<long> SubcategoryTypeId { get; set; }

        Nullable<Guid> SportId { get; set; }

        /// <summary>
        /// CommentaryId is a Guid reference, while CommentaryLingoKey is a separate nullable int
        /// that this contract does not link to it.
        /// </summary>
        Nullable<Guid> CommentaryId { get; set; }

        Nullable<int> CommentaryLingoKey { get; set; }

        Nullable<DateTime> RegistrationDeadLine { get; set; }

        Nullable<int> NumberOfParticipants { get; set; }

        Nullable<bool> IsLocationTracking { get; set; }

        /// <summary>
        /// LinkInId and LinkOutId are long ids, unlike the Guid references.
        /// </summary>
        Nullable<long> LinkInId { get; set; }

        Nullable<long> LinkOutId { get; set; }

        Nullable<bool> IsMultiGames { get; set; }

        Nullable<bool> IsRemoteGame { get; set; }
        string Icon { get; set; }

        InfographicType Infographic { get; set; }

        Nullable<Guid> PrivacyPolicyId { get; set; }
    }
}
