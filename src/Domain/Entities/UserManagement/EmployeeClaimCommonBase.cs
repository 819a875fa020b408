/*
 * Defines the stored shape of an employee claim. An abstract base holds every scalar field: claim
 * type and value, display icon, scheduling window, message-routing details, state and approval
 * ids, sync counters and audit ids. A concrete entity adds one navigation property per foreign-key
 * id. The Dto, Model and ShortDto claim classes also derive from the base, so a field added here
 * appears in all of them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.UserManagement;

public abstract class EmployeeClaimCommonBase : MainSubCategoryBaseEntity, IEmployeeClaim
{
    /// <summary>
    /// Fixed entity key shared by every class derived from this base, since none of them overrides
    /// it again.
    /// </summary>
    public override int EntityKey => 10712;

    public long? SubcategoryTypeId { get; set; }

    public string? ClaimType { get; set; }
    public string? ClaimValue { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; } = InfographicType.Icon;

    public Guid? PrivacyPolicyId { get; set; }


    [DataType("timestamptz")] public DateTimeOffset? StartDateTime { get; set; }
    [DataType("timestamptz")] public DateTimeOffset? EndDateTime { get; set; }
    /// <summary>
    /// The Olson time zone ID for the event,
    /// For example: "America/Los_Angeles" for Pacific Time
    /// <see cref="https://nodatime.org/timezones"/>
    /// </summary>
    public string? TimeZoneId { get; set; }


    public bool IsAllDayEvent { get; set; } = false;

    /// <summary>
    /// UTC counterparts kept apart from StartDateTime and EndDateTime; nothing in this class
    /// computes them, so whoever sets one pair must keep the other consistent with TimeZoneId.
    /// </summary>
    public DateTimeOffset? StartUtc {get;set; }
    public DateTimeOffset? EndUtc {get;set; }


    /// <summary>
    /// Stored as a jsonb column and initialized to an empty dictionary, so a new instance never
    /// starts with null extended data.
    /// </summary>
    [Column(TypeName = "jsonb")] public Dictionary<string, object> ExtendedData { get; set; } = new();

    /// <summary>
    /// Message-routing fields (exchange, routing key, reply queue, priority, persistence) are all
    /// optional, and Headers is one string rather than a map.
    /// </summary>
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }

    public string? Headers { get; set; }
    public string? MessageType { get; set; }

    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }

    public bool? IsPersisted { get; set; }

    /// <summary>
    /// ExpirationTime and ApprovedOn are DateTime, unlike the DateTimeOffset scheduling fields, so
    /// no offset travels with these values.
    /// </summary>
    [DataType("timestamptz")] public DateTime? ExpirationTime { get; set; }
    public int? AccountingKey { get; set; }
    public Guid? ParentCorrelationId { get; set; } = null;
    public Guid? CorrelationId { set; get; } = null;
    public Guid? TrackingNumber { set; get; } = null;
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }

    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }

    /// <summary>
    /// A new claim starts as PreApproved, while IsApproved stays null until set.
    /// </summary>
    public Certification Certification { get; set; } = Certification.PreApproved;
    public bool? IsRequisite { get; set; }

    public bool? IsApproved { get; set; }

    [DataType("timestamptz")] public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }

    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// Version and SyncId are marked as database-generated identity values, so the database is
    /// expected to supply them on insert.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)] public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)] public int SyncId { get; set; }

    public bool IsBroadcast { get; set; } = false;

    /// <summary>
    /// Set to the UTC time at construction; assign it explicitly to record a different moment.
    /// </summary>
    public DateTime Timestamp { get; set; } = DateTime.UtcNow;

    public bool IsDownload { get; set; } = false;

    public bool IsDeltaServe { get; set; } = false;

    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; } = null;
    public Guid? ModifiedByEmployerId { get; set; } = null;
}

/// <summary>
/// Each navigation below names its id on the base through ForeignKey. SubCategory uses the
/// inherited SubcategoryId while SubcategoryType uses SubcategoryTypeId, so both reach
/// SubCategoryCore through different keys, and renaming an id means updating its attribute here.
/// </summary>
public class EmployeeClaimCommon : EmployeeClaimCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    [ForeignKey(nameof(SubcategoryTypeId))] public SubCategoryCore SubcategoryType { get; set; }
    [ForeignKey(nameof(SubcategoryId))] public SubCategoryCore SubCategory { get; set; }

    [ForeignKey(nameof(PrivacyPolicyId))] public IPrivacyPolicy PrivacyPolicy { get; set; }

    [ForeignKey(nameof(ActionId))] public StateManagement.Interface.IAction Action { get; set; }
    [ForeignKey(nameof(EventId))] public StateManagement.Interface.IEvent Event { get; set; }
    [ForeignKey(nameof(ActivityId))] public StateManagement.Interface.IActivity Activity { get; set; }
    [ForeignKey(nameof(ContractId))] public StateManagement.Interface.IContract Contract { get; set; }
    [ForeignKey(nameof(CurrentStatusId))] public StateManagement.Interface.IStatus CurrentStatus { get; set; }

    [ForeignKey(nameof(CurrentCommStatusId))]
    public StateManagement.Interface.ICommStatus CurrentCommStatus { get; set; }

    /// <summary>
    /// Approval, creation and modification each have an optional employee and an optional employer
    /// reference, one for each id on the base.
    /// </summary>
    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public EmployeeManagement.Interface.IEmployee ApprovedByEmployee { get; set; }

    [ForeignKey(nameof(ApprovedByEmployerId))]
    public EmployeeManagement.Interface.IEmployer ApprovedByEmployer { get; set; }

    [ForeignKey(nameof(CreatedByEmployeeId))]
    public EmployeeManagement.Interface.IEmployee CreatedByEmployee { get; set; }

    [ForeignKey(nameof(CreatedByEmployerId))]
    public EmployeeManagement.Interface.IEmployer CreatedByEmployer { get; set; }

    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public EmployeeManagement.Interface.IEmployee ModifiedByEmployee { get; set; }

    [ForeignKey(nameof(ModifiedByEmployerId))]
    public EmployeeManagement.Interface.IEmployer ModifiedByEmployer { get; set; }
}
