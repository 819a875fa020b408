/*
 * Maps a sport data record to the records it refers to. SportDataCommon takes its scalar columns
 * from SportDataCommonBase and adds one navigation property per reference. Each navigation is tied
 * by a ForeignKey attribute to the key property it names. The navigations are typed as interfaces
 * from the sport, category, state, employee and user areas, and every one starts out null until a
 * loader or caller sets it.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.SportsManagement
{

    /// <summary>
    /// Implements Base.IMainSubCategoryBaseEntity, as SportFormatCommon does, so code written
    /// against that interface accepts either entity.
    /// </summary>
    public class SportDataCommon : SportDataCommonBase, Base.IMainSubCategoryBaseEntity
    {

        /// <summary>
        /// The null! initializer only silences the compiler's warning about an unset non-nullable
        /// property. The value is still null at runtime, so reading it before it is loaded or
        /// assigned yields null.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public CategoryManagement.SubCategoryCore SubcategoryType { get; set; } = null!;

        /// <summary>
        /// Declared nullable but still initialised with null! like the required navigations. Only
        /// the ? marks this reference as optional to callers.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public CategoryManagement.SubCategoryCore? SubCategory { get; set; } = null!;

        [ForeignKey("SportId")]
        public Interface.ISport Sport { get; set; } = null!;
        [ForeignKey("GameId")]
        public Interface.IGame Game { get; set; } = null!;

        [ForeignKey("FormatId")]
        public Interface.IGameFormat GameFormat { get; set; } = null!;

        [ForeignKey("TournamentId")]
        public Interface.IGameTournament GameTournament { get; set; } = null!;

        [ForeignKey("TeamMatchId")]
        public Interface.ITeamMatch TeamMatch { get; set; } = null!;

        [ForeignKey("ContestId")]
        public Interface.IPlayerContest PlayerContest { get; set; } = null!;

        [ForeignKey("UoMId")]
        public CategoryManagement.Interface.IUnitOfMeasurement UnitOfMeasurement { get; set; } = null!;

        [ForeignKey("PrivacyPolicyId")]
        public UserManagement.Interface.IPrivacyPolicy PrivacyPolicy { get; set; } = null!;

        /// <summary>
        /// Three consent references share the IConsent type, so the ForeignKey name is the only
        /// thing telling the mapper which key each one uses. Swapping two names would silently
        /// cross the consents.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public CategoryManagement.Interface.IConsent ProposerConsent { get; set; } = null!;

        [ForeignKey("TransactionConsentId")]
        public CategoryManagement.Interface.IConsent TransactionConsent { get; set; } = null!;

        [ForeignKey("ObjectConsentId")]
        public CategoryManagement.Interface.IConsent ObjectConsent { get; set; } = null!;

        [ForeignKey("ActionId")]
        public StateManagement.Interface.IAction Action { get; set; } = null!;

        [ForeignKey("EventId")]
        public StateManagement.Interface.IEvent Event { get; set; } = null!;

        [ForeignKey("ActivityId")]
        public StateManagement.Interface.IActivity Activity { get; set; } = null!;

        [ForeignKey("ContractId")]
        public StateManagement.Interface.IContract Contract { get; set; } = null!;

        [ForeignKey("CurrentStatusId")]
        public StateManagement.Interface.IStatus CurrentStatus { get; set; } = null!;

        [ForeignKey("CurrentCommStatusId")]
        public StateManagement.Interface.ICommStatus CurrentCommStatus { get; set; } = null!;

        /// <summary>
        /// The approver and audit references come in employee, employer and user forms. Several
        /// point at the same interface, so each relies on its own ForeignKey name to pick the right
        /// key.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public EmployeeManagement.Interface.IEmployee? ApprovedByEmployee { get; set; } = null!;

        [ForeignKey("ApprovedByEmployerId")]
        public EmployeeManagement.Interface.IEmployer? ApprovedByEmployer { get; set; } = null!;

        [ForeignKey("CreatedByUserId")]
        public UserManagement.Interface.IUser? CreatedByUser { get; set; } = null!;

        [ForeignKey("ModifiedByUserId")]
        public UserManagement.Interface.IUser? ModifiedByUser { get; set; } = null!;

        [ForeignKey("CreatedByEmployeeId")]
        public EmployeeManagement.Interface.IEmployee? CreatedByEmployee { get; set; } = null!;

        [ForeignKey("CreatedByEmployerId")]
        public EmployeeManagement.Interface.IEmployer? CreatedByEmployer { get; set; } = null!;

        [ForeignKey("ModifiedByEmployeeId")]
        public EmployeeManagement.Interface.IEmployee? ModifiedByEmployee { get; set; } = null!;

        [ForeignKey("ModifiedByEmployerId")]
        public EmployeeManagement.Interface.IEmployer? ModifiedByEmployer { get; set; } = null!;

    }
}
