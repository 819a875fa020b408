/*
 * Declares one player's scoreboard entry. It links a game, a game player and officials, and
 * carries a numeric unit and a score. It also has predecessor and successor flags, with link ids
 * for chaining entries.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.SportsManagement.Interface
{
    public interface ISportPlayerScoreboard : IMainSubCategoryBaseEntityBase<Guid>, IBaseTracker, ITimeDuration
    {
        Nullable<long> SubcategoryTypeId { get; set; }

        Nullable<Guid> GameId { get; set; }

        Nullable<Guid> AdvisorId { get; set; }

        Nullable<Guid> ArbitratorId { get; set; }

        Nullable<Guid> RefereeId { get; set; }

        Nullable<Guid> GamePlayerId { get; set; }

        /// <summary>
        /// Unit is a non-nullable decimal, so an entry always carries a value, zero if nothing else
        /// is set.
        /// </summary>
        decimal Unit { get; set; }

        /// <summary>
        /// Score is a string, so any numeric meaning must be parsed from it by the caller.
        /// </summary>
        string Score { get; set; }

        Nullable<long> LinkInId { get; set; }

        /// <summary>
        /// IsPredecessor and IsSuccessor are nullable, giving three states: true, false or not set.
        /// </summary>
        Nullable<bool> IsPredecessor { get; set; }

        Nullable<bool> IsSuccessor { get; set; }

        Nullable<long> LinkOutId { get; set; }
        string Icon { get; set; }

        InfographicType Infographic { get; set; }

        Nullable<Guid> PrivacyPolicyId { get; set; }
    }
}
