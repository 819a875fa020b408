/*
 * Turns ThemeFooterCommonBase into a navigable footer record by adding one reference property per
 * related record. Each reference is tied by a ForeignKey attribute to the key column it names, for
 * example FooterId or MakeId on the base. The key holds the stored link and the navigation exposes
 * the related record. Every navigation is nullable, as are the matching keys shown on the base, so
 * a footer can exist with none of its links set.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.AddressManagement.Interface;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CommunicationManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.WebThemeManagement
{
    public class ThemeFooterCommon : ThemeFooterCommonBase
    {
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }

        [ForeignKey("MakeId")]
        public IMake? Make { get; set; }

        /// <summary>
        /// Footer and FooterLinking both point at ILinkingKey. Their explicit key names keep
        /// FooterId and FooterLinkingId as two separate relationships rather than one.
        /// </summary>
        [ForeignKey("FooterId")]
        public ILinkingKey? Footer { get; set; }

        [ForeignKey("AddressId")]
        public IAddress? Address { get; set; }

        [ForeignKey("ContactId")]
        public IContact? Contact { get; set; }

        [ForeignKey("PhoneNumberId")]
        public IPhoneNumber? PhoneNumber { get; set; }

        [ForeignKey("SocialMediaId")]
        public ISocialMedia? SocialMedia { get; set; }

        [ForeignKey("FooterLinkingId")]
        public ILinkingKey? FooterLinking { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>
        /// These are three consent references of the same type, each read through its own Guid key,
        /// so a proposer consent never lands in the transaction or object slot.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }

        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        /// <summary>
        /// Approved, created and modified each pair an employee with an employer reference, keyed
        /// by separate Guid columns, so the two sides of one action can be set independently.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
    }
}
