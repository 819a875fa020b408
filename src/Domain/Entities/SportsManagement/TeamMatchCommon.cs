/*
 * Defines the shared scalar shape of a team match record and a persisted entity that adds
 * navigation properties for its related records. Beyond the group-style columns, the base carries
 * home and away team ids, linking keys, commentary settings, slot and shift counts, a duration,
 * and PostgreSQL geometric values from Npgsql. It also holds a route string stored in a jsonb
 * column. Version, SyncId and TeamMatchNo are marked as identity columns, so the database assigns
 * their values rather than the caller. TeamMatchCommon inherits every column and ties each
 * relationship to its id through a ForeignKey attribute that names the id property.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using Guid = System.Guid;

namespace FenlaLin.Domain.Entities.SportsManagement;

/// <summary>
/// Represents a team match activity in the database.
/// Inherits from <see cref="MainSubCategoryBaseEntity"/> and implements <see cref="ITeamMatch"/>.
/// </summary>
public abstract class TeamMatchCommonBase : MainSubCategoryBaseEntity, ITeamMatch
{
    /// <inheritdoc/>
    public override int EntityKey => 20235;

    /// <inheritdoc/>
    public long? SubcategoryTypeId { get; set; }

    /// <inheritdoc/>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int TeamMatchNo { get; set; }

    /// <inheritdoc/>
    public Guid? CommentaryId { get; set; }

    /// <inheritdoc/>
    public int? CommentaryLingoKey { get; set; }

    /// <inheritdoc/>
    public bool? IsLocationTracking { get; set; }

    /// <inheritdoc/>
    public int MaxAttendees { get; set; }

    /// <inheritdoc/>
    public int MinAttendees { get; set; }

    /// <inheritdoc/>
    public long? LinkInId { get; set; }

    /// <inheritdoc/>
    public long? LinkOutId { get; set; }

    /// <inheritdoc/>
    public Guid? HomeTeamId { get; set; }

    /// <inheritdoc/>
    public Guid? AwayTeamId { get; set; }

    /// <inheritdoc/>
    public bool? IsMultiGames { get; set; }

    /// <inheritdoc/>
    public bool? IsRemoteGame { get; set; }

    /// <inheritdoc/>
    public string? Icon { get; set; }

    /// <inheritdoc/>
    public InfographicType Infographic { get; set; }

    /// <inheritdoc/>
    public Guid? PrivacyPolicyId { get; set; }

    /// <inheritdoc/>
    public Guid? ProposerConsentId { get; set; }

    /// <inheritdoc/>
    public Guid? ProposerId { get; set; }

    /// <inheritdoc/>
    public long? ProposerKey { get; set; }

    /// <inheritdoc/>
    public Guid? TransactionConsentId { get; set; }

    /// <inheritdoc/>
    public Guid? TransactionId { get; set; }

    /// <inheritdoc/>
    public long? TransactionKey { get; set; }

    /// <inheritdoc/>
    public Guid? ObjectConsentId { get; set; }

    /// <inheritdoc/>
    public Guid? ObjectId { get; set; }

    /// <inheritdoc/>
    public long? ObjectAffiliationKey { get; set; }

    /// <inheritdoc/>
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }

    /// <inheritdoc/>
    public NpgsqlPoint? StartLocation { get; set; }

    /// <inheritdoc/>
    public NpgsqlPoint? CurrentLocation { get; set; }

    /// <inheritdoc/>
    public NpgsqlPoint? EndLocation { get; set; }

    /// <inheritdoc/>
    public NpgsqlLSeg? Distance { get; set; }

    /// <inheritdoc/>
    public Guid? GeoLocationId { get; set; }

    /// <inheritdoc/>
    [DataType("timestamptz")]
    public DateTimeOffset? StartDateTime { get; set; }

    /// <inheritdoc/>
    [DataType("timestamptz")]
    public DateTimeOffset? EndDateTime { get; set; }

    /// <inheritdoc/>
    public TimeSpan? TimeDuration { get; set; }

    /// <inheritdoc/>
    public int? NumberOfSlots { get; set; }

    /// <inheritdoc/>
    public int? NumberOfShifts { get; set; }

    /// <inheritdoc/>
    public string? TimeZoneId { get; set; }

    /// <inheritdoc/>
    public bool IsAllDayEvent { get; set; }

    /// <inheritdoc/>
    public DateTimeOffset? StartUtc { get; set; }

    /// <inheritdoc/>
    public DateTimeOffset? EndUtc { get; set; }

    /// <inheritdoc/>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

    /// <inheritdoc/>
    public string? ExchangeName { get; set; }

    /// <inheritdoc/>
    public string? RoutingKey { get; set; }

    /// <inheritdoc/>
    public string? Headers { get; set; }

    /// <inheritdoc/>
    public string? MessageType { get; set; }

    /// <inheritdoc/>
    public int? Priority { get; set; }

    /// <inheritdoc/>
    public string? ReplyToQueue { get; set; }

    /// <inheritdoc/>
    public bool? IsPersisted { get; set; }

    /// <inheritdoc/>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }

    /// <inheritdoc/>
    public int? AccountingKey { get; set; }

    /// <inheritdoc/>
    public Guid? ParentCorrelationId { get; set; }

    /// <inheritdoc/>
    public Guid? CorrelationId { get; set; }

    /// <inheritdoc/>
    public Guid? TrackingNumber { get; set; }

    /// <inheritdoc/>
    public Guid? ActionId { get; set; }

    /// <inheritdoc/>
    public Guid? EventId { get; set; }

    /// <inheritdoc/>
    public Guid? ActivityId { get; set; }

    /// <inheritdoc/>
    public Guid? ContractId { get; set; }

    /// <inheritdoc/>
    public int CurrentState { get; set; }

    /// <inheritdoc/>
    public Guid? CurrentStatusId { get; set; }

    /// <inheritdoc/>
    public Guid? CurrentCommStatusId { get; set; }

    /// <inheritdoc/>
    public Certification Certification { get; set; }

    /// <inheritdoc/>
    public bool? IsRequisite { get; set; }

    /// <inheritdoc/>
    public bool? IsApproved { get; set; }

    /// <inheritdoc/>
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    /// <inheritdoc/>
    public Guid? ApprovedByEmployeeId { get; set; }

    /// <inheritdoc/>
    public Guid? ApprovedByEmployerId { get; set; }

    /// <inheritdoc/>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    /// <inheritdoc/>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    /// <inheritdoc/>
    public bool IsBroadcast { get; set; }

    /// <inheritdoc/>
    public DateTime Timestamp { get; set; }

    /// <inheritdoc/>
    public bool IsDownload { get; set; }

    /// <inheritdoc/>
    public bool IsDeltaServe { get; set; }

    /// <inheritdoc/>
    public Guid? CreatedByUserId { get; set; }

    /// <inheritdoc/>
    public Guid? ModifiedByUserId { get; set; }

    /// <inheritdoc/>
    public Guid? CreatedByEmployeeId { get; set; }

    /// <inheritdoc/>
    public Guid? CreatedByEmployerId { get; set; }

    /// <inheritdoc/>
    public Guid? ModifiedByEmployeeId { get; set; }

    /// <inheritdoc/>
    public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
/// Concrete match entity whose navigations resolve the base's id columns into related records.
/// HomeTeam and AwayTeam both point at ITeam, and only their ForeignKey names, HomeTeamId and
/// AwayTeamId, keep the two relationships apart. Swapping those strings would swap the teams
/// without any compile error. LinkIn and LinkOut are keyed by long ids, unlike the Guid ids used by
/// most other relationships here. SubCategory is redeclared with new and hides an inherited member,
/// so access through a base-typed reference reaches the hidden member instead of this one.
/// </summary>
public class TeamMatchCommon : TeamMatchCommonBase,
    IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    /// <summary>
    /// Gets or sets the SubcategoryType associated with the TeamMatch.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }

    /// <summary>
    /// Gets or sets the SubCategory associated with the TeamMatch.
    /// </summary>
    [ForeignKey("SubcategoryId")]
    public new SubCategoryCore? SubCategory { get; set; }

    /// <summary>
    /// Gets or sets the Commentary associated with the TeamMatch.
    /// </summary>
    [ForeignKey("CommentaryId")]
    public ITextContent? Commentary { get; set; }

    /// <inheritdoc />
    [ForeignKey("LinkInId")]
    public ILinkingKey? LinkIn { get; set; }

    /// <inheritdoc />
    [ForeignKey("LinkOutId")]
    public ILinkingKey? LinkOut { get; set; }

    /// <inheritdoc />
    [ForeignKey("HomeTeamId")]
    public ITeam? HomeTeam { get; set; }

    /// <inheritdoc />
    [ForeignKey("AwayTeamId")]
    public ITeam? AwayTeam { get; set; }

    // Navigation properties
    /// <inheritdoc />
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <inheritdoc />
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }

    /// <inheritdoc />
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }

    /// <inheritdoc />
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }

    /// <inheritdoc />
    [ForeignKey("ActionId")]
    public IAction? Action { get; set; }

    /// <inheritdoc />
    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }

    /// <inheritdoc />
    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }

    /// <inheritdoc />
    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }

    /// <inheritdoc />
    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }

    /// <inheritdoc />
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }

    /// <inheritdoc />
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    /// <inheritdoc />
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

    /// <inheritdoc />
    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }

    /// <inheritdoc />
    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }

    ///<inheritdoc/>
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }

    ///<inheritdoc/>
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }

    /// <inheritdoc />
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }

    /// <inheritdoc />
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
}
