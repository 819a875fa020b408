/*
 * Defines an employee leave record as one abstract base holding the scalar and id columns, plus
 * four concrete subclasses: the persisted entity, a full DTO, a short DTO and a model. The entity
 * adds navigation properties, each tied by name to one of the base's id fields. The full DTO
 * carries the same navigation names but typed as short DTOs, while the short DTO and the model add
 * nothing to the base. A field added to the base therefore appears in every subclass at once, but
 * a navigation must be added to the entity and the full DTO separately. No member here computes,
 * validates or links values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;

using NetTopologySuite.Geometries;

using NpgsqlTypes;

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.DiaryManagement;

/// <summary>
/// Abstract, so only its subclasses can be instantiated; it builds on MainSubCategoryBaseEntity and
/// holds every column that the entity and its DTOs share.
/// </summary>
public abstract class EmployeeLeaveCommonBase : MainSubCategoryBaseEntity, IEmployeeLeave
{
    #region Ctor

    /// <summary>
    /// Protected, so an instance can only be created through a subclass such as
    /// EmployeeLeaveCommon.
    /// </summary>
    protected EmployeeLeaveCommonBase() { }

    #endregion

    /// <summary>
    /// Returns the EmployeeLeave member of EntityType as an int. Because it is defined once here,
    /// the entity, the DTO, the short DTO and the model all report the same key.
    /// </summary>
    public override int EntityKey => (int)Enums.EntityType.EmployeeLeave;

    // -------------------

    public long? SubcategoryTypeId { get; set; }

    public Guid? CountryId { get; set; }

    public Guid? EmployeeId { get; set; }

    public Guid? EmployerId { get; set; }

    /// <summary>
    /// A non-nullable int, unlike the id fields around it, so an unset record holds 0 rather than
    /// null.
    /// </summary>
    public int EmployeeNo { get; set; }

    // -------------------

    public int Year { get; set; }

    /// <summary>
    /// Leave amounts are nullable TimeSpan values, so three days is TimeSpan.FromDays(3). Null
    /// means the amount was never set, which is not the same as TimeSpan.Zero.
    /// </summary>
    [DataType("timestamptz")]
    public TimeSpan? AllowedNumberOfDays { get; set; }

    [DataType("timestamptz")]
    public TimeSpan? AllowedNumberOfHours { get; set; }

    [DataType("timestamptz")]
    public TimeSpan? TakenNumberOfDays { get; set; }

    [DataType("timestamptz")]
    public TimeSpan? TakenNumberOfHours { get; set; }

    /// <summary>
    /// TotalAllowedLeaves and TotalTakenLeaves are plain settable values. Nothing in this class
    /// derives them from the day and hour fields, so whoever writes them must keep them consistent.
    /// </summary>
    [DataType("timestamptz")]
    public TimeSpan? TotalAllowedLeaves { get; set; }

    [DataType("timestamptz")]
    public TimeSpan? TotalTakenLeaves { get; set; }

    public bool? IsSelfEmployeeLeave { get; set; }


    // -------------------

    public string? Icon { get; set; }

    /// <summary>
    /// The default! initialiser only silences the nullable warning, so the property starts at its
    /// type's default until it is assigned.
    /// </summary>
    public InfographicType Infographic { get; set; } = default!;

    // -------------------

    public Guid? PrivacyPolicyId { get; set; }

    // -------------------

    public Guid? ProposerConsentId { get; set; }

    /// <summary>
    /// The proposer, transaction and object groups each pair a consent id with an id and a numeric
    /// key. Only the consent ids get navigations in EmployeeLeaveCommon, so ProposerId,
    /// TransactionId and ObjectId stay bare values.
    /// </summary>
    public Guid? ProposerId { get; set; }

    public long? ProposerKey { get; set; }

    // -------------------

    public Guid? TransactionConsentId { get; set; }

    public Guid? TransactionId { get; set; }

    public long? TransactionKey { get; set; }

    // -------------------

    public Guid? ObjectConsentId { get; set; }

    public Guid? ObjectId { get; set; }

    public long? ObjectAffiliationKey { get; set; }

    // -------------------

    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }

    /// <summary>
    /// Npgsql's point type holds an X and a Y double. Distance is an NpgsqlLSeg, meaning a segment
    /// between two points rather than a scalar length.
    /// </summary>
    public NpgsqlPoint? StartLocation { get; set; }

    public NpgsqlPoint? CurrentLocation { get; set; }

    public NpgsqlPoint? EndLocation { get; set; }

    public NpgsqlLSeg? Distance { get; set; }

    public Guid? GeoLocationId { get; set; }

    // -------------------

    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

    /// <summary>
    /// ExchangeName through ExpirationTime describe a message envelope that is stored with the
    /// record. Nothing in this class sends or reads a message.
    /// </summary>
    public string? ExchangeName { get; set; }

    public string? RoutingKey { get; set; }

    public string? Headers { get; set; }

    public string? MessageType { get; set; }

    public int? Priority { get; set; }

    public string? ReplyToQueue { get; set; }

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
    /// A non-nullable int, so it reads 0 when never set; it is kept separately from the nullable
    /// CurrentStatusId.
    /// </summary>
    public int CurrentState { get; set; }

    public Guid? CurrentStatusId { get; set; }

    public Guid? CurrentCommStatusId { get; set; }

    // -------------------

    public Certification Certification { get; set; }

    public bool? IsRequisite { get; set; }

    /// <summary>
    /// A nullable bool gives three states: approved, not approved, or undecided when null.
    /// ApprovedOn and the ApprovedBy ids are separate fields and are not filled in along with it.
    /// </summary>
    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }

    public Guid? ApprovedByEmployerId { get; set; }

    // -------------------

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    /// <summary>
    /// Version and SyncId are marked as generated by the database on insert. EF Core therefore
    /// omits them when adding a row and reads back the values the database assigns.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }

    /// <summary>
    /// A non-nullable DateTime, so it reads DateTime.MinValue when never set.
    /// </summary>
    public DateTime Timestamp { get; set; }

    public bool IsDownload { get; set; }

    public bool IsDeltaServe { get; set; }

    // -------------------

    public Guid? CreatedByEmployeeId { get; set; }

    public Guid? CreatedByEmployerId { get; set; }

    public Guid? ModifiedByEmployeeId { get; set; }

    public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
/// The persisted form. Each navigation's ForeignKey string must match the name of an id property,
/// so renaming an id in the base means updating the matching attribute string here.
/// </summary>
public class EmployeeLeaveCommon : EmployeeLeaveCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    public EmployeeLeaveCommon() { }

    /// <summary>
    /// SubcategoryType and SubCategory both point at SubCategoryCore but through different keys, so
    /// they are two independent relationships.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }

    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }

    [ForeignKey("CountryId")]
    public ICountry? Country { get; set; }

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

    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }

    /// <summary>
    /// The approval, creation and modification navigations each come as an employee and employer
    /// pair, mirroring the paired id fields in the base.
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

/// <summary>
/// Holds the same scalar fields as the entity, plus one short-DTO property named like each entity
/// navigation. It therefore carries summaries of related records rather than full entities.
/// </summary>
public class EmployeeLeaveCommonDto : EmployeeLeaveCommonBase
{
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }

    public SubCategoryCoreShortDto? SubCategory { get; set; }

    public CountryCommonShortDto? Country { get; set; }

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

    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Adds nothing to the base, so it carries the scalar and id fields only and no related records.
/// </summary>
public class EmployeeLeaveCommonShortDto : EmployeeLeaveCommonBase
{
}

/// <summary>
/// Adds nothing to the base, so its members are exactly those of EmployeeLeaveCommonBase.
/// </summary>
public class EmployeeLeaveCommonModel : EmployeeLeaveCommonBase
{
}
