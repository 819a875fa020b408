/*
 * Carries a team scoreboard to callers. It keeps the inherited scalar fields of
 * SportTeamScoreboardCommonBase and replaces each interface-typed navigation of the entity with a
 * short DTO type. The property names match the entity's navigations one for one, from
 * SubcategoryType through ModifiedByEmployer, so adding a link to one class needs the same name in
 * the other. No ForeignKey attributes appear here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;

namespace FenlaLin.Domain.Entities.SportsManagement
{
	///<summary>
	/// [en]: DTO (data-transfer-object) in SQL = sportteamscoreboardcommon
	/// 
	/// [ar]: الكائن الناقل للبيانات في لغة الاستعلام البنيوية = لوحة شرف الفريق الرياضي النموذجي
	///</summary>
    public class SportTeamScoreboardCommonDto : SportTeamScoreboardCommonBase
    {
        /// <summary>
        /// These nested objects and the inherited key fields are set independently. Nothing in the
        /// class keeps a key value and its object in agreement.
        /// </summary>
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }
        public SportCommonShortDto Sport { get; set; }
        public GameTeamCommonShortDto Team { get; set; }
        public GameCommonShortDto Game { get; set; }
        public GameFormatCommonShortDto Format { get; set; }
        public GameTournamentCommonShortDto Tournament { get; set; }
        public TeamMatchCommonShortDto TeamMatch { get; set; }
        public PlayerContestCommonShortDto Contest { get; set; }

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        /// <summary>
        /// The three consent slots share ConsentCommonShortDto and match the entity's proposer,
        /// transaction and object consents by name.
        /// </summary>
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }

        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        /// <summary>
        /// The approval, creation and modification slots reuse the employee, employer and user
        /// short types, matching the authorship navigations of the entity by name.
        /// </summary>
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

	}
}
