/*
 * Links an animal farm record to its related records for the persistence layer. Each property is a
 * navigation that a ForeignKey attribute pairs with the named key property, so the join uses that
 * key rather than one inferred from the navigation's name. The set and names of navigations match
 * AgroFarmCommon and the short copies in AnimalFarmCommonDto.
 */
using FenlaLin.Domain.Entities.AccreditationManagement.Interface;
using FenlaLin.Domain.Entities.AnimalManagement;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.AnimalManagement
{
    public class AnimalFarmCommon : AnimalFarmCommonBase, IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// The attribute string must equal the key property's name exactly; it is resolved by name
        /// and not checked by the compiler, so a rename that skips it breaks the link.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }
        [ForeignKey("LocalAuthorityId")]
        public IAuthority LocalAuthority { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
        /// <summary>
        /// Three consent links share the IConsent type, but each uses its own key, keeping the
        /// consent for proposer, transaction and object apart.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }
        /// <summary>
        /// Action, Event, Activity and Contract each point to a separate state-management record
        /// through their own key.
        /// </summary>
        [ForeignKey("ActionId")]
        public IAction Action { get; set; }
        [ForeignKey("EventId")]
        public IEvent Event { get; set; }
        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }
        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }
        /// <summary>
        /// CurrentStatus and CurrentCommStatus are separate links with separate keys; setting one
        /// leaves the other unchanged.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }
        /// <summary>
        /// Creator and last modifier are each recorded three ways, as user, employee and employer,
        /// and each navigation has its own key.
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
