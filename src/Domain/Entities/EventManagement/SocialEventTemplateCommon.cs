/*
 * Declares the persisted shape of social event templates and their detail rows, plus the transfer
 * types built on them. Two abstract bases hold only scalar columns: template fields and detail
 * fields, each with its own fixed EntityKey. The concrete entity adds navigation properties, each
 * bound through a ForeignKey attribute to one of those scalar id columns. The DTO adds the same
 * navigations typed as short DTOs instead. The short DTO and model types add nothing to the base.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.EventManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.EventManagement;

/// <summary>
/// Scalar columns shared by the entity, DTO, short DTO and model types below, so a column added
/// here appears in all four. The class only holds state, with no logic or validation, so callers
/// must supply consistent values.
/// </summary>
[Serializable]
public abstract class SocialEventTemplateCommonBase : MainSubCategoryBaseEntity, ISocialEventTemplate
{
    /// <summary>
    /// Every type deriving from this base reports this same fixed key. The detail base reports a
    /// different one.
    /// </summary>
    public override int EntityKey => 90300;

    public long? SubcategoryTypeId { get; set; }

    /// <summary>
    /// Marked as generated by the database on insert, like Version and SyncId below, so new rows
    /// get their value from the store rather than from code.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SocialEventTemplateNo { get; set; }
    public string Icon { get; set; }

    public InfographicType Infographic { get; set; }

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
    /// Tags the property with the custom type name "timestamptz". It is a DataAnnotations DataType,
    /// not a Column TypeName, so it does not itself set the store type the way the jsonb Column
    /// attributes do.
    /// </summary>
    [DataType("timestamptz")]
    public DateTimeOffset? StartDateTime { get; set; }

    [DataType("timestamptz")]
    public DateTimeOffset? EndDateTime { get; set; }

    public string TimeZoneId { get; set; }

    public bool IsAllDayEvent { get; set; }

    /// <summary>
    /// Nothing in this code derives StartUtc or EndUtc from StartDateTime, EndDateTime and
    /// TimeZoneId. Whoever writes one set must keep the other in step.
    /// </summary>
    public DateTimeOffset? StartUtc { get; set; }

    public DateTimeOffset? EndUtc { get; set; }

    /// <summary>
    /// Stored as a PostgreSQL jsonb document. Values must be JSON-serializable, and a null
    /// dictionary leaves the column null.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object> ExtendedData { get; set; }

    /// <summary>
    /// This group of message fields is stored as given. Nothing in this class reads, checks or
    /// sends them.
    /// </summary>
    public string ExchangeName { get; set; }

    public string RoutingKey { get; set; }

    public string Headers { get; set; }

    public string MessageType { get; set; }

    public int? Priority { get; set; }

    public string ReplyToQueue { get; set; }

    public bool? IsPersisted { get; set; }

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

    /// <summary>
    /// A plain int that defaults to 0 on a new instance. It is kept apart from the nullable
    /// CurrentStatusId, and no code here ties the two together.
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

    /// <summary>
    /// Like SocialEventTemplateNo, these are filled by the database on insert, so values set on a
    /// new instance before saving should not be relied on.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }

    public DateTime Timestamp { get; set; }

    public bool IsDownload { get; set; }

    public bool IsDeltaServe { get; set; }

    public Guid? CreatedByUserId { get; set; }

    public Guid? ModifiedByUserId { get; set; }

    public Guid? CreatedByEmployeeId { get; set; }

    public Guid? CreatedByEmployerId { get; set; }

    public Guid? ModifiedByEmployeeId { get; set; }

    public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
/// Repeats most of the template base's columns instead of inheriting them. A change to a shared
/// column, such as the audit or approval ids, must be made in both classes to keep them alike.
/// </summary>
[Serializable]
public abstract class SocialEventTemplateDetailCommonBase : MainSubCategoryBaseEntity, ISocialEventTemplateDetail
{
    /// <summary>
    /// Fixed key for every type built on the detail base, distinct from the template base's key.
    /// </summary>
    public override int EntityKey => 90301;
    public long? SubcategoryTypeId { get; set; }


    public Guid? CurrencyId { get; set; }

    public Guid? MerchandisesId { get; set; }

    public Guid? CatalogueId { get; set; }

    public Guid? SubWizardConsentId { get; set; }

    public Guid? SubWizardId { get; set; }

    public Guid? ChoiceLabelId { get; set; }

    public string MerchandiseBarcode { get; set; }

    public int UnitQuantity { get; set; }

    public Guid? ChildCatalogueId { get; set; }

    /// <summary>
    /// Nullable, so a ratio that was never set stays null rather than 0. Code that multiplies by it
    /// must handle null.
    /// </summary>
    public decimal? QTYRatio { get; set; }

    public Guid? ServiceHourId { get; set; }

    public Guid? WorkingShhiftId { get; set; }


    public bool? IsMultitask { get; set; }

    public bool? IsRemoteTask { get; set; }

    public bool? IsProcessDates { get; set; }

    public bool? IsPredecessor { get; set; }

    public bool? IsSuccessor { get; set; }
    public string Icon { get; set; }

    public InfographicType Infographic { get; set; }

    public bool? IsObjectScheduler { get; set; }

    public bool? IsRecurring { get; set; }

    /// <summary>
    /// PostgreSQL geometric values via Npgsql structs: polygon, point and line segment. Each is
    /// nullable, so a detail row may leave any of them out.
    /// </summary>
    public NpgsqlTypes.NpgsqlPolygon? ArialPlan2D { get; set; }

    public decimal? GeoLocalRadius { get; set; }

    public NpgsqlTypes.NpgsqlPoint? CenterPoint { get; set; }

    public NpgsqlTypes.NpgsqlLSeg? MaxDistance { get; set; }

    /// <summary>
    /// Held as a raw string but stored as jsonb, so PostgreSQL rejects the write unless the string
    /// is valid JSON.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string AdministrativeData { get; set; }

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

    [DataType("timestamptz")]
    public DateTimeOffset? StartDateTime { get; set; }

    [DataType("timestamptz")]
    public DateTimeOffset? EndDateTime { get; set; }

    /// <summary>
    /// TimeDuration, NumberOfSlots and NumberOfShifts are independent fields. No code here checks
    /// them against StartDateTime and EndDateTime.
    /// </summary>
    public TimeSpan? TimeDuration { get; set; }

    public int? NumberOfSlots { get; set; }

    public int? NumberOfShifts { get; set; }

    public string TimeZoneId { get; set; }

    public bool IsAllDayEvent { get; set; }

    public DateTimeOffset? StartUtc { get; set; }

    public DateTimeOffset? EndUtc { get; set; }

    [Column(TypeName = "jsonb")]
    public Dictionary<string, object> ExtendedData { get; set; }

    public string ExchangeName { get; set; }

    public string RoutingKey { get; set; }

    public string Headers { get; set; }

    public string MessageType { get; set; }

    public int? Priority { get; set; }

    public string ReplyToQueue { get; set; }

    public bool? IsPersisted { get; set; }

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

    public int CurrentState { get; set; }

    public Guid? CurrentStatusId { get; set; }

    public Guid? CurrentCommStatusId { get; set; }

    public bool? IsAccount { get; set; }

    public bool? IsGoods { get; set; }

    public bool? IsService { get; set; }

    public bool? IsProduct { get; set; }

    public Certification Certification { get; set; }

    public bool? IsRequisite { get; set; }

    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }

    public Guid? ApprovedByEmployerId { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }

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
/// The persisted entity. It adds navigations for the id columns named in its ForeignKey attributes.
/// ProposerId, TransactionId, ObjectId and the correlation and tracking ids stay scalar only, with
/// no navigation.
/// </summary>
[Serializable]
public class SocialEventTemplateCommon : SocialEventTemplateCommonBase,
    IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    /// <summary>
    /// nameof ties each attribute to the scalar property's current name, so renaming the property
    /// in the base also updates the key reference.
    /// </summary>
    [ForeignKey(nameof(SubcategoryTypeId))]
    public SubCategoryCore SubcategoryType { get; set; }

    /// <summary>
    /// SubcategoryId is not declared in this file's classes, so it comes from the inherited base
    /// entity.
    /// </summary>
    [ForeignKey(nameof(SubcategoryId))]
    public SubCategoryCore SubCategory { get; set; }
    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy PrivacyPolicy { get; set; }

    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent ProposerConsent { get; set; }

    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent TransactionConsent { get; set; }

    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent ObjectConsent { get; set; }

    [ForeignKey(nameof(ActionId))]
    public IAction Action { get; set; }

    [ForeignKey(nameof(EventId))]
    public IEvent Event { get; set; }

    [ForeignKey(nameof(ActivityId))]
    public  IActivity Activity { get; set; }

    [ForeignKey(nameof(ContractId))]
    public IContract Contract { get; set; }

    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus CurrentStatus { get; set; }

    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus CurrentCommStatus { get; set; }

    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee ApprovedByEmployee { get; set; }

    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer ApprovedByEmployer { get; set; }

    [ForeignKey(nameof(CreatedByUserId))]
    public IUser CreatedByUser { get; set; }

    [ForeignKey(nameof(ModifiedByUserId))]
    public IUser ModifiedByUser { get; set; }


    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee CreatedByEmployee { get; set; }

    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer CreatedByEmployer { get; set; }

    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee ModifiedByEmployee { get; set; }

    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer ModifiedByEmployer { get; set; }


}
/// <summary>
/// Carries the same scalar columns through the base. Each of the entity's twenty navigations is
/// replaced by a short DTO with the same name, so the two types pair up one for one by name. It
/// does not implement the entity's category interface.
/// </summary>
[Serializable]
public class SocialEventTemplateCommonDto : SocialEventTemplateCommonBase
{
    public SubCategoryCoreShortDto SubcategoryType { get; set; }

    public SubCategoryCoreShortDto SubCategory { get; set; }
    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

    public ConsentCommonShortDto ProposerConsent { get; set; }

    public ConsentCommonShortDto TransactionConsent { get; set; }

    public ConsentCommonShortDto ObjectConsent { get; set; }

    public ActionCommonShortDto Action { get; set; }

    public EventCommonShortDto Event { get; set; }

    public ActivityCommonShortDto Activity { get; set; }

    public ContractCommonShortDto Contract { get; set; }

    public StatusCommonShortDto CurrentStatus { get; set; }

    public CommStatusCommonShortDto CurrentCommStatus { get; set; }

    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

    public EmployerCommonShortDto ApprovedByEmployer { get; set; }

    public UserCommonShortDto CreatedByUser { get; set; }

    public UserCommonShortDto ModifiedByUser { get; set; }

    public EmployeeCommonShortDto CreatedByEmployee { get; set; }

    public EmployerCommonShortDto CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}

/// <summary>
/// Adds nothing to the base, so it carries every scalar column and no related objects.
/// </summary>
[Serializable]
public class SocialEventTemplateCommonShortDto : SocialEventTemplateCommonBase
{
}

/// <summary>
/// Also just the base columns, with no navigations or extra members.
/// </summary>
[Serializable]
public class SocialEventTemplateCommonModel : SocialEventTemplateCommonBase
{
}
