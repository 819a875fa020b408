/*
 * Declares a team scoreboard that can reference a sport, team, game, format, tournament, team
 * match and contest at once. It uses the Guid-keyed base with IBaseTracker, ITimeDuration and
 * IPrimaryDecisionBox.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.SportsManagement.Interface
{
    public interface ISportTeamScoreboard : IMainSubCategoryBaseEntityBase<Guid>, IBaseTracker, ITimeDuration, IPrimaryDecisionBox
    {
        Nullable<long> SubcategoryTypeId { get; set; }

        Nullable<Guid> SportId { get; set; }

        Nullable<Guid> TeamId { get; set; }

        Nullable<Guid> GameId { get; set; }

        Nullable<Guid> FormatId { get; set; }

        Nullable<Guid> TournamentId { get; set; }

        Nullable<Guid> TeamMatchId { get; set; }

        Nullable<Guid> ContestId { get; set; }

        /// <summary>
        /// SportTeamScoreboardNo is a plain int, separate from the Guid key, and cannot be null.
        /// </summary>
        int SportTeamScoreboardNo { get; set; }
        string Icon { get; set; }

        InfographicType Infographic { get; set; }

        Nullable<Guid> PrivacyPolicyId { get; set; }
    }
}
