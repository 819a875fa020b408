/*
 * Links a team scoreboard record to its related records for persistence. The class declares only
 * navigation properties on top of SportTeamScoreboardCommonBase, and each one carries a ForeignKey
 * attribute naming an inherited key property. The related records are typed through interfaces
 * such as ISport or IGame. Several target types appear more than once: two SubCategoryCore links,
 * three IConsent links, and several user, employee and employer links. For those, the attribute is
 * what pairs each navigation with its own key column. The Dto, Model and ShortDto classes extend
 * the same base but do not carry these navigations.
 */
using FenlaLin.Domain.Entities.Base;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.SportsManagement
{
	///<summary>
	/// [en]: ENTITY in SQL = sportteamscoreboardcommon
	/// 
	/// [ar]: الكيان في لغة الاستعلام البنيوية = لوحة شرف الفريق الرياضي النموذجي
	/// </summary>
    public class SportTeamScoreboardCommon : SportTeamScoreboardCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>, IMainSubCategoryBaseEntityBase<Guid>, IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>
    {
		
        /// <summary>
        /// SubcategoryType and SubCategory both point at SubCategoryCore, so each is paired with
        /// its own key through nameof. If a key property is renamed, compilation fails here instead
        /// of leaving an attribute string that names the wrong member.
        /// </summary>
        [ForeignKey(nameof(SubCategoryTypeId))]
        public SubCategoryCore SubcategoryType { get; set; }
        [ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore SubCategory { get; set; }
        [ForeignKey(nameof(SportId))]
        public ISport Sport { get; set; }
        /// <summary>
        /// Team, Game, Format, Tournament, TeamMatch and Contest each follow a separate key, so a
        /// scoreboard record can reference any of them independently of the others.
        /// </summary>
        [ForeignKey(nameof(TeamId))]
        public IGameTeam Team { get; set; }
        [ForeignKey(nameof(GameId))]
        public IGame Game { get; set; }
        [ForeignKey(nameof(FormatId))]
        public IGameFormat Format { get; set; }
        [ForeignKey(nameof(TournamentId))]
        public IGameTournament Tournament { get; set; }
        [ForeignKey(nameof(TeamMatchId))]
        public ITeamMatch TeamMatch { get; set; }
        [ForeignKey(nameof(ContestId))]
        public IPlayerContest Contest { get; set; }

        [ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// The proposer, transaction and object consents share the IConsent type. They differ only
        /// in the key property named in each attribute, so each one follows its own column.
        /// </summary>
        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent ProposerConsent { get; set; }
        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent TransactionConsent { get; set; }
        [ForeignKey(nameof(ObjectConsentId))]
        public IConsent ObjectConsent { get; set; }

        [ForeignKey(nameof(ActionId))]
        public IAction Action { get; set; }
        [ForeignKey(nameof(EventId))]
        public IEvent Event { get; set; }
        [ForeignKey(nameof(ActivityId))]
        public IActivity Activity { get; set; }
        [ForeignKey(nameof(ContractId))]
        public IContract Contract { get; set; }
        [ForeignKey(nameof(CurrentStatusId))]
        public IStatus CurrentStatus { get; set; }
        [ForeignKey(nameof(CurrentCommStatusId))]
        public ICommStatus CurrentCommStatus { get; set; }

        /// <summary>
        /// Approval is recorded against both an employee link and an employer link, each with its
        /// own key.
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee ApprovedByEmployee { get; set; }
        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer ApprovedByEmployer { get; set; }


        /// <summary>
        /// Creation and modification are each recorded three ways, through a user, an employee and
        /// an employer link. Every one of these six links is keyed by its own inherited property.
        /// </summary>
        [ForeignKey(nameof(CreatedByUserId))]
        public IUser CreatedByUser { get; set; }
        [ForeignKey(nameof(ModifiedByUserId))]
        public IUser ModifiedByUser { get; set; }
        [ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee CreatedByEmployee { get; set; }
        [ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer CreatedByEmployer { get; set; }
        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public IEmployee ModifiedByEmployee { get; set; }
        [ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer ModifiedByEmployer { get; set; }
	}
}
