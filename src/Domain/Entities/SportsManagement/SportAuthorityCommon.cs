/*
 * Maps a sport authority record's 21 references to other records as navigation properties over the
 * columns of SportAuthorityCommonBase. Each ForeignKey attribute names the id property that
 * carries that reference. Apart from SubcategoryId, every one of those ids is declared nullable in
 * the base. Under EF Core conventions those relationships are therefore optional, and a null id
 * just leaves the navigation empty. SportAuthorityCommonDto repeats the same names with short DTO
 * types.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.SportsManagement.Interface;

namespace FenlaLin.Domain.Entities.SportsManagement
{
    public class SportAuthorityCommon : SportAuthorityCommonBase, IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// In the base, SubcategoryTypeId is a long?, while the other reference ids are Guid?. So
        /// SubcategoryType is keyed by a different type than Sport or the consents.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public CategoryManagement.SubCategoryCore SubcategoryType { get; set; }
        [ForeignKey("SubcategoryId")]
        public CategoryManagement.SubCategoryCore SubCategory { get; set; }
        [ForeignKey("SportId")]
        public ISport Sport { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public UserManagement.Interface.IPrivacyPolicy PrivacyPolicy { get; set; }
        /// <summary>
        /// Several navigations share a target type: three IConsent, two IUser, three IEmployee and
        /// three IEmployer. The attribute pairs each one with its own id, which convention alone
        /// could not do.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public CategoryManagement.Interface.IConsent ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public CategoryManagement.Interface.IConsent TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public CategoryManagement.Interface.IConsent ObjectConsent { get; set; }
        [ForeignKey("ActionId")]
        public StateManagement.Interface.IAction Action { get; set; }
        [ForeignKey("EventId")]
        public StateManagement.Interface.IEvent Event { get; set; }
        [ForeignKey("ActivityId")]
        public StateManagement.Interface.IActivity Activity { get; set; }
        [ForeignKey("ContractId")]
        public StateManagement.Interface.IContract Contract { get; set; }
        [ForeignKey("CurrentStatusId")]
        public StateManagement.Interface.IStatus CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public StateManagement.Interface.ICommStatus CurrentCommStatus { get; set; }
        [ForeignKey("ApprovedByEmployeeId")]
        public EmployeeManagement.Interface.IEmployee ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public EmployeeManagement.Interface.IEmployer ApprovedByEmployer { get; set; }
        [ForeignKey("CreatedByUserId")]
        public UserManagement.Interface.IUser CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        public UserManagement.Interface.IUser ModifiedByUser { get; set; }
        [ForeignKey("CreatedByEmployeeId")]
        public EmployeeManagement.Interface.IEmployee CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public EmployeeManagement.Interface.IEmployer CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public EmployeeManagement.Interface.IEmployee ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public EmployeeManagement.Interface.IEmployer ModifiedByEmployer { get; set; }
    }
}
