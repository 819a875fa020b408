/*
 * Maps a game team record for persistence by adding navigations for related records whose keys are
 * declared on GameTeamCommonBase. Each ForeignKey attribute names the property the reference is
 * joined through. For example, SubcategoryType pairs with the nullable long SubcategoryTypeId.
 * Unlike the game rule entity, it has no sport or game reference. The base's ProposerId,
 * TransactionId and ObjectId get no navigation here.
 */
namespace FenlaLin.Domain.Entities.SportsManagement
{
    using System.ComponentModel.DataAnnotations.Schema;
    using FenlaLin.Domain.Entities.JobManagement;
    using FenlaLin.Domain.Entities.UserManagement;
    using FenlaLin.Domain.Entities.UserManagement.Interface;
    using FenlaLin.Domain.Entities.CategoryManagement;
    using FenlaLin.Domain.Entities.CategoryManagement.Interface;
    using FenlaLin.Domain.Entities.StateManagement;
    using FenlaLin.Domain.Entities.StateManagement.Interface;
    using FenlaLin.Domain.Entities.EmployeeManagement;
    using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
    using FenlaLin.Domain.Entities.Base;

    /// <summary>
    /// Navigations are interface-typed, so any implementation can be attached. The keys declared in
    /// GameTeamCommonBase are nullable, so each of those references may be absent.
    /// </summary>
    public class GameTeamCommon : GameTeamCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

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

        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        /// <summary>
        /// Creator and modifier are each tracked three ways, as user, employee and employer, with
        /// separate nullable keys, so any combination may be filled.
        /// </summary>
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
