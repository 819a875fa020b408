/*
 * Defines the stored form of an immunization record. ImmunizationCommonBase holds the scalar
 * columns: provider, body part, seller and make ids, invoice and outsourcing flags, and the
 * immunization date. It also holds the access, transit, correlation, state, approval and audit
 * fields that HealthComparisonDataCommonBase uses, without its unit and scale fields.
 * ImmunizationCommon turns linked ids into navigations through ForeignKey attributes.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.PatientManagement.Interface;
using FenlaLin.Domain.Entities.ProfileManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.PatientManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.PatientManagement
{
    /// <summary>
    /// Abstract holder of every column, so a derived type only adds navigations; Version and SyncId
    /// are identity columns that the database fills on insert.
    /// </summary>
    public abstract class ImmunizationCommonBase : MainSubCategoryBaseEntity,
        IImmunization
    {
        /// <summary>
        /// Fixed key for this type, different from the 80404 returned by
        /// HealthComparisonDataCommonBase.
        /// </summary>
        public override int EntityKey => 80442;
        public long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// ProviderConsentId gets a navigation in ImmunizationCommon but ProviderId does not, so
        /// the provider itself is stored as a bare Guid column.
        /// </summary>
        public Guid? ProviderConsentId { get; set; }
        public Guid? ProviderId { get; set; }
        public Guid? HumanBodyPartId { get; set; }
        public Guid? SellerId { get; set; }
        public Guid? MakeId { get; set; }
        /// <summary>
        /// Both invoice flags are nullable, so each can be true, false or unset independently of
        /// the other.
        /// </summary>
        public bool? IsInvoice { get; set; }
        public bool? IsPurchaseInvoice { get; set; }
        /// <summary>
        /// Tagged with the custom data type timestamptz; because it is nullable, a record can be
        /// saved without a date.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ImmunizationDate { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public bool? IsOutsourced { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public long? ProposerKey { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }
        /// <summary>
        /// The Column attribute applies across the blank line to ExtendedData below, so that
        /// property is stored as jsonb with object-typed values.
        /// </summary>
        [Column(TypeName = "jsonb")]

        public Dictionary<string, object>? ExtendedData { get; set; }
        // Transit
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        // Tracking
        public int? AccountingKey { get; set; }
        // Correlation
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        // Track
        public Guid? TrackingNumber { get; set; }
        // State
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// A non-nullable int starting at zero, kept apart from CurrentStatusId; of the two, only
        /// CurrentStatusId has a navigation.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        // Lifecycle  
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        // Synchronization
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable, so an unset record holds DateTime.MinValue; the flags around it default to
        /// false.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        /// <summary>
        /// Creator and modifier are each recorded as a user, an employee and an employer id, and
        /// each id has its own navigation in ImmunizationCommon.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }
    /// <summary>
    /// Each ForeignKey attribute names, as a string, the base-class id behind its navigation, so
    /// renaming an id means updating the matching attribute.
    /// </summary>
    public class ImmunizationCommon : ImmunizationCommonBase, 
        IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }
        /// <summary>
        /// SubcategoryId is inherited rather than declared in ImmunizationCommonBase.
        /// SubcategoryType and SubCategory both target SubCategoryCore and differ only by key.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }
        /// <summary>
        /// Make, ProviderConsent, HumanBodyPart and Seller are the links this entity has beyond the
        /// shared access, state and audit set.
        /// </summary>
        [ForeignKey("MakeId")]
        public IMake Make { get; set; }
        [ForeignKey("ProviderConsentId")]
        public IConsent ProviderConsent { get; set; }
        [ForeignKey("HumanBodyPartId")]
        public IHumanBodyPart HumanBodyPart { get; set; }
        [ForeignKey("SellerId")]
        public ISeller Seller { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
        /// <summary>
        /// ProposerConsent and TransactionConsent are nullable here while ObjectConsent is not; in
        /// HealthComparisonDataCommon all three are non-nullable.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }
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
        /// <summary>
        /// CurrentStatus is non-nullable here but nullable in HealthComparisonDataCommon;
        /// CurrentCommStatus and the approval and audit navigations below it are nullable in both.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }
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
