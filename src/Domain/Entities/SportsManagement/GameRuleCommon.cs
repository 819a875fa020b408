/*
 * Maps a game rule record for persistence by adding navigation properties for related records to
 * the scalar fields inherited from GameRuleCommonBase. Each navigation carries a ForeignKey
 * attribute naming the key property it is joined through, so the mapper pairs a reference with its
 * key by that name. Navigations are typed as interfaces, so any implementation of ISport, IGame,
 * IConsent and the others can be attached. The Dto form replaces these references with summaries,
 * and the Model and ShortDto forms leave them out.
 */
namespace FenlaLin.Domain.Entities.SportsManagement
{
    using System.ComponentModel.DataAnnotations.Schema;
    using FenlaLin.Domain.Entities.UserManagement;
    using FenlaLin.Domain.Entities.UserManagement.Interface;
    using FenlaLin.Domain.Entities.SportsManagement.Interface;
    using FenlaLin.Domain.Entities.JobManagement;
    using FenlaLin.Domain.Entities.StateManagement;
    using FenlaLin.Domain.Entities.StateManagement.Interface;
    using FenlaLin.Domain.Entities.EmployeeManagement;
    using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
    using FenlaLin.Domain.Entities.CategoryManagement;
    using FenlaLin.Domain.Entities.CategoryManagement.Interface;
    using FenlaLin.Domain.Entities.Base;

    /// <summary>
    /// Entity form with every navigation; each name given in a ForeignKey attribute must match a
    /// key property on the inherited base.
    /// </summary>
    public class GameRuleCommon : GameRuleCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }

        [ForeignKey("SportId")]
        public ISport Sport { get; set; }

        [ForeignKey("GameId")]
        public IGame Game { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// The three consent references share the IConsent type, but their distinct key names keep
        /// them as separate relationships, each set or cleared on its own.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public IAction Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }

        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        /// <summary>
        /// Approval is recorded against an employee and an employer through two independent keys,
        /// so either, both or neither may be filled.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }

        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
    }
}
