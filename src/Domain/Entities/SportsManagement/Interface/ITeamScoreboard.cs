/*
 * Describes a numbered team scoreboard entry. It can be tied through optional references to a
 * sport, team, game, format, tournament, team match and contest, so one contract covers
 * scoreboards in any of these contexts.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SportsManagement.Interface
{
    public interface ITeamScoreboard : IMainSubCategoryBaseEntityBase, IPrimaryDecisionBox, IBaseTracker, IKey, ITimeDuration, ITime, IUserBase
    {
        long? SubcategoryTypeId { get; set; }
        Guid? SportId { get; set; }
        Guid? TeamId { get; set; }
        Guid? GameId { get; set; }
        Guid? FormatId { get; set; }
        Guid? TournamentId { get; set; }
        Guid? TeamMatchId { get; set; }
        Guid? ContestId { get; set; }
        /// <summary>
        /// TeamScoreboardNo is a plain int with no validation attribute, so no range is declared
        /// for it here.
        /// </summary>
        int TeamScoreboardNo { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }

        Guid? PrivacyPolicyId { get; set; }
    }
}
