/*
 * Defines the persisted address record and the shapes it travels in, following the same layout as
 * the other "Common" entities. The abstract base holds the scalar columns. These are the three
 * address lines with their LingoKey companions, the postcode ids, the message-routing and
 * correlation fields, and approval and audit ids. The audit ids come in two sets: user and
 * employee/employer. The entity class binds navigation properties to those ids through ForeignKey
 * attributes. The Dto swaps the navigations for short DTOs. The ShortDto and Model inherit only
 * the base columns and a fixed EntityKey.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.AddressManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;

namespace FenlaLin.Domain.Entities.AddressManagement
{
    /// <summary>
    /// Every scalar an address shape needs lives here. A new column added here reaches the entity
    /// and all three DTO shapes at once, but its navigation must still be added by hand.
    /// </summary>
    public abstract class AddressCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase<Guid>, IAddress
    {
        /// <summary>
        /// A constant shared by every address shape; it differs from the value other entity types
        /// return, which is how an address can be told apart from them by key alone.
        /// </summary>
        public override int EntityKey { get => 60301; }

        #region ISubcategory Members
        /// <summary>
        /// A long, unlike the Guid ids that follow. The entity class binds its SubcategoryType
        /// navigation to this property.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }
        #endregion

        /// <summary>
        /// A nullable long, so an address can be stored without a value here.
        /// </summary>
        public Nullable<long> UPRN { get; set; }

        public string Alpha3Code { get; set; }

        /// <summary>
        /// A non-nullable int, so an address with no code set holds 0 rather than null; a reader
        /// cannot tell "unset" from a real 0.
        /// </summary>
        public int AlphaNumericCode { get; set; }

        /// <summary>
        /// Each address line is paired with a nullable LingoKey int beside it. The code does not
        /// link a line to its key; they are stored side by side and must be kept in step by
        /// callers.
        /// </summary>
        public string AddressLine1 { get; set; }

        public Nullable<int> AddressLine1LingoKey { get; set; }

        public string AddressLine2 { get; set; }

        public Nullable<int> AddressLine2LingoKey { get; set; }

        public string AddressLine3 { get; set; }

        public Nullable<int> AddressLine3LingoKey { get; set; }

        /// <summary>
        /// The consent id has a PostcodeConsent navigation in the entity class, but PostcodeId
        /// below has none and is stored as a plain value.
        /// </summary>
        public Nullable<Guid> PostcodeConsentId { get; set; }

        public Nullable<Guid> PostcodeId { get; set; }

        public string Icon { get; set; }

        public InfographicType Infographic { get; set; }

        public Nullable<Guid> PrivacyPolicyId { get; set; }

        public Nullable<Guid> ProposerConsentId { get; set; }

        public Nullable<Guid> ProposerId { get; set; }

        public Nullable<long> ProposerKey { get; set; }

        public Nullable<Guid> TransactionConsentId { get; set; }

        public Nullable<Guid> TransactionId { get; set; }

        public Nullable<long> TransactionKey { get; set; }

        public Nullable<Guid> ObjectConsentId { get; set; }

        public Nullable<Guid> ObjectId { get; set; }

        public Nullable<long> ObjectAffiliationKey { get; set; }

        /// <summary>
        /// Serialized into one jsonb column, so keys and values are free-form and not
        /// schema-checked.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        public string? ExchangeName { get; set; }

        public string? RoutingKey { get; set; }

        public string? Headers { get; set; }

        public string? MessageType { get; set; }

        public Nullable<int> Priority { get; set; }

        public string? ReplyToQueue { get; set; }

        public Nullable<bool> IsPersisted { get; set; }

        /// <summary>
        /// Carries the custom data-type name "timestamptz"; the same tag is on ApprovedOn.
        /// </summary>
        [DataType("timestamptz")]
        public Nullable<DateTime> ExpirationTime { get; set; }

        public Nullable<int> AccountingKey { get; set; }

        public Nullable<Guid> ParentCorrelationId { get; set; }

        public Nullable<Guid> CorrelationId { get; set; }

        public Nullable<Guid> TrackingNumber { get; set; }

        public Nullable<Guid> ActionId { get; set; }

        public Nullable<Guid> EventId { get; set; }

        public Nullable<Guid> ActivityId { get; set; }

        public Nullable<Guid> ContractId { get; set; }

        /// <summary>
        /// A non-nullable int, separate from the nullable CurrentStatusId that feeds the
        /// CurrentStatus navigation; setting one does not change the other.
        /// </summary>
        public int CurrentState { get; set; }

        public Nullable<Guid> CurrentStatusId { get; set; }

        public Nullable<Guid> CurrentCommStatusId { get; set; }

        public Certification Certification { get; set; }

        public Nullable<bool> IsRequisite { get; set; }

        public Nullable<bool> IsApproved { get; set; }

        [DataType("timestamptz")]
        public Nullable<DateTime> ApprovedOn { get; set; }

        public Nullable<Guid> ApprovedByEmployeeId { get; set; }

        public Nullable<Guid> ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Generated by the database on insert, like SyncId below, so the stored value is the one
        /// read back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }

        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// This user-based audit pair exists alongside the employee/employer pairs below. Nothing
        /// here requires one set over the other, so any of them may be null.
        /// </summary>
        public Nullable<Guid> CreatedByUserId { get; set; }

        public Nullable<Guid> ModifiedByUserId { get; set; }

        public Nullable<Guid> CreatedByEmployeeId { get; set; }

        public Nullable<Guid> CreatedByEmployerId { get; set; }

        public Nullable<Guid> ModifiedByEmployeeId { get; set; }

        public Nullable<Guid> ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// Each navigation's ForeignKey string must exactly match a base property name. Renaming an id
    /// column without updating that string breaks the mapping.
    /// </summary>
    public class AddressCommon : AddressCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        /// <summary>
        /// SubcategoryId is not declared in this file and must come from an inherited property.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }

        [ForeignKey("PostcodeConsentId")]
        public IConsent PostcodeConsent { get; set; }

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
        /// These two navigations are the only ones pointing at users; the approval and remaining
        /// audit navigations point at employees and employers.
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

    /// <summary>
    /// Mirrors every navigation of the entity class as a short DTO, including the two user audit
    /// entries. The postcode, privacy and consent members have no nullable marker, while the rest
    /// do.
    /// </summary>
    public class AddressCommonDto : AddressCommonBase
    {
        public SubCategoryCoreShortDto SubcategoryType { get; set; }

        public SubCategoryCoreShortDto SubCategory { get; set; }

        public ConsentCommonShortDto PostcodeConsent { get; set; }

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        public ConsentCommonShortDto ProposerConsent { get; set; }

        public ConsentCommonShortDto TransactionConsent { get; set; }

        public ConsentCommonShortDto ObjectConsent { get; set; }

        public ActionCommonShortDto? Action { get; set; }

        public EventCommonShortDto? Event { get; set; }

        public ActivityCommonShortDto? Activity { get; set; }

        public ContractCommonShortDto? Contract { get; set; }

        public StatusCommonShortDto? CurrentStatus { get; set; }

        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        public UserCommonShortDto? CreatedByUser { get; set; }

        public UserCommonShortDto? ModifiedByUser { get; set; }

        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Holds only the inherited base columns and relation ids, without nested objects; the Model
    /// type below is identical in content.
    /// </summary>
    public class AddressCommonShortDto : AddressCommonBase
    {
    }

    public class AddressCommonModel : AddressCommonBase
    {
    }
}
