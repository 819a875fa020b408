/*
 * Defines a role permission record and four shapes of it. The abstract RolePermissionBase carries
 * the scalar columns: role and permission type, lockout and reset data, affiliation and consent
 * ids, scheduling, correlation, tracking, status, approval, audit and message-routing fields.
 * RolePermission adds navigation properties, each tied by name through ForeignKey to one of those
 * id columns. RolePermissionDto replaces them with short summary objects, while the short DTO and
 * model add nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

using FenlaLin.Common.Extensions;

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Models;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;

using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using System.ComponentModel.DataAnnotations;


namespace FenlaLin.Domain.Entities.Common;
public abstract class RolePermissionBase: MainSubCategoryBaseEntity, IEntityProcessingBase, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITimeDuration, ITime
{
    public override int EntityKey => 10769;

    public long? RolePermissionTypeId { get; set; }
    /// <summary>
    /// RoleId is a required Guid, unlike most ids here, which are nullable.
    /// </summary>
    public Guid RoleId { get; set; }
    public string? Permission { get; set; }
    /// <summary>
    /// AccessFailedCount starts at zero, while the lockout, reset code, two-factor and security
    /// stamp fields beside it are nullable and have no defaults.
    /// </summary>
    public int AccessFailedCount { get; set; } = 0;
    public string? ResetCode { get; set; }
    [DataType("timestamptz")]
    public DateTime? LockoutEndDateUtc { get; set; }
    public bool? IsLockoutEnabled { get; set; }
    public bool? IsTwofactorEnabled { get; set; }
    public string? SecurityStamp { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }







    /// <summary>
    /// Consent and affiliation ids come in three parallel groups (proposer, transaction and
    /// object), each with a consent id, a Guid id and a long key.
    /// </summary>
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
    /// Start and end are DateTimeOffset values that keep their offset. StartUtc and EndUtc are
    /// separate nullable fields that nothing here derives from them.
    /// </summary>
    [DataType("timestamptz")]
    public DateTimeOffset? StartDateTime { get; set; }
    [DataType("timestamptz")]
    public DateTimeOffset? EndDateTime { get; set; }
    public TimeSpan? TimeDuration { get; set; }
    public int? NumberOfSlots { get; set; }
    public int? NumberOfShifts { get; set; }
    public string? TimeZoneId { get; set; }
    public bool IsAllDayEvent { get; set; } = false;
    public DateTimeOffset? StartUtc { get; set; }
    public DateTimeOffset? EndUtc { get; set; }




    /// <summary>
    /// Maps the dictionary to a PostgreSQL jsonb column. It stays null until assigned, unlike the
    /// initialized bag in BackgroundTaskStatus.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }


    public Guid? TrackingNumber { get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// CurrentState is a plain int, while the current status and communication status are
    /// referenced through nullable ids.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }

    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }




    /// <summary>
    /// Approval is kept as a nullable flag, a time, and the approving employee and employer ids,
    /// and nothing here sets them together.
    /// </summary>
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    /// <summary>
    /// Marks Version and SyncId as values the database generates when a row is inserted.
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
    /// Creator and modifier are each recorded as an optional employee id and an optional employer
    /// id.
    /// </summary>
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }




    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    public DateTime? ExpirationTime { get; set; }
}

/// <summary>
/// Each ForeignKey string must match an id property by name: one from RolePermissionBase, or
/// SubcategoryId, which the base inherits rather than declares. Renaming an id without updating its
/// string breaks the link.
/// </summary>
public class RolePermission: RolePermissionBase, IEntityProcessing<SubCategoryCore>
{
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }
    [ForeignKey("RolePermissionTypeId")]
    public ISubCategory? RolePermissionType { get; set; }
    [ForeignKey("RoleId")]
    public IRole? Role { get; set; }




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
/// Keeps the navigation names but gives each a short summary type instead of an entity, and has no
/// SubCategory summary.
/// </summary>
public class RolePermissionDto: RolePermissionBase
{
    public SubCategoryCoreShortDto? RolePermissionType { get; set; }
    public RoleCommonShortDto? Role { get; set; }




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
/// Carries only the inherited scalar columns, with no related records.
/// </summary>
public class RolePermissionShortDto: RolePermissionBase
{
}

public class RolePermissionModel: RolePermissionBase
{
}
