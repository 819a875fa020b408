/*
 * Maps a sport apparatus record's references to other records as navigation properties, added on
 * top of the scalar columns it inherits from SportApparatusCommonBase. Each navigation carries a
 * ForeignKey attribute that names the id property holding that reference, so the two are read and
 * written as a pair: the id links the record, and loading the navigation resolves it.
 * SportApparatusCommonDto repeats these same 24 navigation names, using short DTO types for
 * transport.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.SportsManagement.Interface;

namespace FenlaLin.Domain.Entities.SportsManagement
{
    /// <summary>
    /// Adds navigations only. ApparatusConsent, LinkIn and LinkOut are the three that
    /// SportAuthorityCommon lacks; the other 21 match it by name and type.
    /// </summary>
    public class SportApparatusCommon : SportApparatusCommonBase, IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// SubcategoryType and SubCategory share the target type SubCategoryCore, and only these
        /// ForeignKey names keep the two references apart, since convention cannot tell which id
        /// belongs to which.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public CategoryManagement.SubCategoryCore SubcategoryType { get; set; }
        [ForeignKey("SubcategoryId")]
        public CategoryManagement.SubCategoryCore SubCategory { get; set; }
        [ForeignKey("SportId")]
        public ISport Sport { get; set; }
        /// <summary>
        /// Four consent navigations point at IConsent through different ids. The attribute refers
        /// to its id by name, so renaming an id property means changing the string here too.
        /// </summary>
        [ForeignKey("ApparatusConsentId")]
        public CategoryManagement.Interface.IConsent ApparatusConsent { get; set; }
        /// <summary>
        /// LinkIn and LinkOut both reference ILinkingKey, one through LinkInId and one through
        /// LinkOutId, so they can point at different keys or the same one.
        /// </summary>
        [ForeignKey("LinkInId")]
        public BucketManager.Interface.ILinkingKey LinkIn { get; set; }
        [ForeignKey("LinkOutId")]
        public BucketManager.Interface.ILinkingKey LinkOut { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public UserManagement.Interface.IPrivacyPolicy PrivacyPolicy { get; set; }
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
        /// <summary>
        /// Approved, Created and Modified each have an employee and an employer reference, and
        /// Created and Modified also have a user reference. These eight audit links are independent
        /// of each other.
        /// </summary>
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
