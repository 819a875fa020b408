/*
 * Defines the stored form of a health comparison record and the views built on it.
 * HealthComparisonDataCommonBase holds every scalar column: unit and scale ids with a decimal
 * value and conversion factor, consent-based access ids, message transit settings, correlation,
 * state and approval fields, and creator and modifier ids. HealthComparisonDataCommon adds one
 * navigation per linked id through ForeignKey attributes. HealthComparisonDataCommonDto carries
 * the same scalars with short DTOs in those navigation slots, while the ShortDto and Model classes
 * expose only the inherited scalars.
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
    /// Abstract, so only the derived entity, DTO and model are created, and a column added here
    /// appears in all four. Version and SyncId are marked DatabaseGeneratedOption.Identity, so the
    /// database assigns them on insert rather than the caller.
    /// </summary>
    public abstract class HealthComparisonDataCommonBase : MainSubCategoryBaseEntity,
    IHealthComparisonData
    {
        /// <summary>
        /// Fixed key returned for every instance of this type; it differs from the 80442 returned
        /// by ImmunizationCommonBase.
        /// </summary>
        public override int EntityKey => 80404;

        public long? SubcategoryTypeId { get; set; }

        public Guid? BarcodeId { get; set; }
        public Guid? ScaleUnitId { get; set; }
        public Guid? UnitId { get; set; }
        public Guid? BaseUnitId { get; set; }

        /// <summary>
        /// numeric(18,6) allows twelve integer digits and six decimal places, so 2.5 is stored as
        /// 2.500000. Range rejects negative values under validation, and a null value passes the
        /// check.
        /// </summary>
        [Column(TypeName = "numeric(18,6)")]
        [Range(0d, double.MaxValue)]
        public decimal? DefaultUnitValue { get; set; }
        /// <summary>
        /// Defaults to one, a neutral multiplier, so a new record never has a zero factor unless
        /// one is set. Unlike DefaultUnitValue it is non-nullable, though it has the same column
        /// type and non-negative range.
        /// </summary>
        [Column(TypeName = "numeric(18,6)"), Range(0d, double.MaxValue)]
        public decimal FactorToUnit { get; set; } = decimal.One;
        /// <summary>
        /// Defaults to zero and has no Column or Range attribute, so negative values pass
        /// validation and the provider's default decimal mapping applies.
        /// </summary>
        public decimal Value { get; set; } = decimal.Zero;
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        // Access Path
        public Guid? PrivacyPolicyId { get; set; }
        /// <summary>
        /// Proposer, transaction and object each have a consent id, a subject id and a long key.
        /// Only the consent ids and PrivacyPolicyId get navigations in HealthComparisonDataCommon;
        /// the subject ids and keys stay plain columns.
        /// </summary>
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
        /// Stored as jsonb, so arbitrary key/value pairs need no schema change; values are typed
        /// object, and readers must check each entry's runtime type.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        // Transit
        public string? ExchangeName { get; set; }
        /// <summary>
        /// Transit settings are plain strings and nullable values with no foreign keys. Headers is
        /// a single string rather than a map, so any structure inside it is up to the code that
        /// writes it.
        /// </summary>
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
        /// A non-nullable int that starts at zero, kept apart from CurrentStatusId, which is the
        /// one that links to a status record.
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
        /// Non-nullable, so an unset Timestamp holds DateTime.MinValue rather than null; the flags
        /// beside it default to false.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        public Guid? ScaleBaseId { get; set; }
    }
    /// <summary>
    /// Each ForeignKey attribute names, as a string, the base-class id behind its navigation.
    /// Renaming an id therefore also means updating the matching attribute.
    /// </summary>
    public class HealthComparisonDataCommon : HealthComparisonDataCommonBase, 
        IMainSubCategoryBaseEntity<SubCategoryCore,Guid>
    {
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }
        /// <summary>
        /// The attribute binds by name to SubcategoryId, which is inherited rather than declared in
        /// HealthComparisonDataCommonBase. SubcategoryType and SubCategory both target
        /// SubCategoryCore, so only their keys tell the two relations apart.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }
        [ForeignKey("ScaleBaseId")]
        public IUnitConversionProfile ScaleBase { get; set; }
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
        public IStatus? CurrentStatus { get; set; }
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
    /// <summary>
    /// Adds one nullable short DTO for each navigation on HealthComparisonDataCommon, under the
    /// same property name, so a response can leave out any related record.
    /// </summary>
    public class HealthComparisonDataCommonDto : HealthComparisonDataCommonBase
    {
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public SubCategoryCoreShortDto? SubCategory { get; set; }
        public ScaleBaseCoreShortDto? ScaleBase { get; set; }
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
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
    /// Declares nothing, so it carries the full inherited scalar set and no related records;
    /// HealthComparisonDataCommonModel below is the same.
    /// </summary>
    public class HealthComparisonDataCommonShortDto : HealthComparisonDataCommonBase
    {
    }
    public class HealthComparisonDataCommonModel : HealthComparisonDataCommonBase
    {
    }
}
