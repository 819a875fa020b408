/*
 * Holds a score entry for a game player, referencing advisor, arbitrator and referee by nullable
 * Guid. It carries a decimal unit beside a string score and predecessor and successor flags.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.SportsManagement.Interface
{
    public interface IPlayerScoreboard: IMainSubCategoryBaseEntityBase<Guid>, IBaseTracker, IKey, ITimeDuration, ITime
    {
		#region Properties

        long? SubcategoryTypeId { get; set; }
        Guid? GameId { get; set; }
        Guid? AdvisorId { get; set; }
        Guid? ArbitratorId { get; set; }
        Guid? RefereeId { get; set; }
        Guid? GamePlayerId { get; set; }
        decimal Unit { get; set; }
        /// <summary>
        /// The score is stored as text, apart from the decimal Unit, so any parsing or arithmetic
        /// is left to callers.
        /// </summary>
        string Score { get; set; }
        long? LinkInId { get; set; }
        bool? IsPredecessor { get; set; }
        bool? IsSuccessor { get; set; }
        long? LinkOutId { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }


        #endregion
    }
}
