/*
 * Defines the stored shape of a batch-number record as four classes over one abstract base that
 * holds every scalar column. BatchNumberCommon adds navigation properties, and each one's
 * ForeignKey attribute names a key property in the base, so the key and its navigation describe
 * one relationship. BatchNumberCommonDto replaces those navigations with short DTOs of the same
 * names, while the short DTO and model classes add nothing. A column added to the base therefore
 * reaches all four classes at once. A new relationship needs a key in the base and a matching
 * navigation in both the entity and the DTO.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.StockManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.StockManagement
{
    /// <summary>
    /// Carries every scalar field and column annotation shared by the entity and its transfer
    /// shapes; being abstract, it is only instantiated through derived classes such as the four
    /// below.
    /// </summary>
    public abstract class BatchNumberCommonBase : MainSubCategoryBaseEntity, IBatchNumber
    {
        /// <summary>
        /// Fixed for this type: it returns 20807 while StockCommonBase returns 20805, so code
        /// holding either through MainSubCategoryBaseEntity can tell the two apart.
        /// </summary>
        public override int EntityKey => 20807;

        /// <summary>
        /// A nullable long, unlike the Guid keys around it; BatchNumberCommon's SubcategoryType
        /// navigation resolves through it.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Marked identity, like Version and SyncId further down, so the database generates it on
        /// insert and code creating a batch should read it back after saving rather than set it.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int BatchNumberNo { get; set; }

        public Guid? CatalogueId { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        /// <summary>
        /// Each party has a consent key, a Guid id and a long key, but only the consent keys have
        /// navigations in BatchNumberCommon, so ProposerId and ProposerKey, like their Transaction
        /// and Object counterparts, are plain values.
        /// </summary>
        public Guid? ProposerId { get; set; }
        public long? ProposerKey { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }

        /// <summary>
        /// Stored as a PostgreSQL jsonb column with untyped values, so readers must check each
        /// value's runtime type; nothing here initializes the dictionary, so it starts out null.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }

        /// <summary>
        /// Messaging metadata kept as plain columns; Headers is one string rather than a
        /// collection, so any structure inside it is up to the code that writes and reads it.
        /// </summary>
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// Annotated with the type name timestamptz through DataType rather than Column(TypeName)
        /// as ExtendedData is; ExpiryDate and ApprovedOn repeat the same pattern.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public int? AccountingKey { get; set; }

        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        public Guid? BarcodeId { get; set; }

        /// <summary>
        /// Both are non-nullable, so a new batch holds 0 and the enum's default member until they
        /// are assigned.
        /// </summary>
        public int UnitQuantity { get; set; }
        public StockRotationMethod StockRotationMethod { get; set; }

        [DataType("timestamptz")]
        public DateTime? ExpiryDate { get; set; }

        /// <summary>
        /// CurrentState is a plain int with no navigation, whereas CurrentStatusId and
        /// CurrentCommStatusId each back a navigation in the entity and the DTO.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        /// <summary>
        /// Year is required and the other schedule parts are nullable, so a part such as HourOfDay
        /// can hold no value; CronExpression sits beside them as free text, and nothing here checks
        /// that the two agree.
        /// </summary>
        public int Year { get; set; }
        public int? DayOfYear { get; set; }
        public int? WeekOfYear { get; set; }
        public int? DayOfMonth { get; set; }
        public int? HourOfDay { get; set; }
        public int? MinOfHour { get; set; }
        public bool? IsUnavailable { get; set; }
        public int? Interval { get; set; }
        public int? Occurrence { get; set; }
        public SchedulingFrequency? Frequency { get; set; }
        public string CronExpression { get; set; }
        public Month? MonthOfYear { get; set; }
        public DayOfWeek? DayOfWeek { get; set; }

        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        /// <summary>
        /// Approval is recorded by both an employee key and an employer key, each with its own
        /// navigation; nothing in this class ties them to IsApproved or ApprovedOn.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// These flags and Timestamp are non-nullable, so on a new instance each starts at false or
        /// DateTime.MinValue.
        /// </summary>
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// Audit keys come in three kinds, user, employee and employer, and each is paired with its
        /// own navigation in BatchNumberCommon.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

        /// <summary>
        /// Kept alongside BarcodeId, so the raw value can be read without loading the Barcode
        /// navigation; nothing here keeps the two in step.
        /// </summary>
        public string BarcodeValue { get; set; }

        /// <summary>
        /// Backs the ScaleBase navigation, which is typed IUnitConversionProfile in the entity;
        /// ScaleUnit carries no column type annotation.
        /// </summary>
        public Guid? ScaleBaseId { get; set; }
        public decimal ScaleUnit { get; set; }
    }

    /// <summary>
    /// Each ForeignKey string must match a key property name in the base, so renaming a key there
    /// means changing the string here too; most navigations are typed by interface rather than by
    /// concrete class.
    /// </summary>
    public class BatchNumberCommon : BatchNumberCommonBase,
        IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }

        /// <summary>
        /// Resolves through SubcategoryId, separate from SubcategoryTypeId above, so the two
        /// navigations can load different SubCategoryCore rows.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }

        [ForeignKey("CatalogueId")]
        public ICatalogue? Catalogue { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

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

        [ForeignKey("BarcodeId")]
        public IBarcode? Barcode { get; set; }

        [ForeignKey("ScaleBaseId")]
        public IUnitConversionProfile? ScaleBase { get; set; }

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
    /// Inherits every scalar column and swaps each of the 23 navigations for a short DTO of the
    /// same name, so a mapping by property name pairs them one for one; ScaleBase becomes
    /// ScaleBaseCoreShortDto here.
    /// </summary>
    public class BatchNumberCommonDto : BatchNumberCommonBase
    {
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public SubCategoryCoreShortDto? SubCategory { get; set; }
        public CatalogueCoreShortDto? Catalogue { get; set; }
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        public BarcodeCoreShortDto? Barcode { get; set; }
        public ScaleBaseCoreShortDto? ScaleBase { get; set; }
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
    /// Adds no members, so it carries exactly the base's scalar fields and no related records.
    /// </summary>
    public class BatchNumberCommonShortDto : BatchNumberCommonBase
    {
    }

    /// <summary>
    /// Like the short DTO, it holds only the base's scalar fields.
    /// </summary>
    public class BatchNumberCommonModel : BatchNumberCommonBase
    {
    }
}
