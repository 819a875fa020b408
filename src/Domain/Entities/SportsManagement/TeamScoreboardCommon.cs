/*
 * Describes a team scoreboard record in three forms that share one abstract base.
 * TeamScoreboardCommonBase holds the scalar columns. These include Guid? keys to the sport, team,
 * game, format, tournament, match and contest, along with scheduling, location, messaging, state,
 * approval, sync and audit fields, using PostgreSQL-specific types for JSON and geometry.
 * TeamScoreboardCommon adds navigation properties, each bound by a ForeignKey attribute to one of
 * those key columns, so the related records can be linked by key. TeamScoreboardCommonDto mirrors
 * those navigations with short DTOs, while TeamScoreboardCommonShortDto and
 * TeamScoreboardCommonModel add nothing beyond the base.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.Common;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.SportsManagement;

/// <summary>
/// Abstract, so it is never instantiated directly. Each subclass below decides whether linked
/// records appear as entity navigations, as short DTOs, or not at all.
/// </summary>
public abstract class TeamScoreboardCommonBase: Entities.Base.MainSubCategoryBaseEntity, Entities.Base.IMainSubCategoryBaseEntityBase, ITeamScoreboard
{
  /// <summary>
  /// Overrides the base entity's key with a fixed constant, so every instance of every subclass
  /// returns the same value.
  /// </summary>
  public override int EntityKey => 20225;

  /// <summary>
  /// Nullable long. The Guid? SubCategoryTypeId at the end of the class differs from it only in
  /// letter case, and that Guid property, not this one, is what the SubcategoryType navigation is
  /// bound to.
  /// </summary>
  public long? SubcategoryTypeId { get; set; }

  public Guid? SportId { get; set; }
  public Guid? TeamId { get; set; }
  public Guid? GameId { get; set; }
  public Guid? FormatId { get; set; }
  public Guid? TournamentId { get; set; }
  public Guid? TeamMatchId { get; set; }
  public Guid? ContestId { get; set; }
  /// <summary>
  /// Non-nullable, so a new record holds 0 until a number is set. No numbering is assigned here.
  /// </summary>
  public int TeamScoreboardNo { get; set; }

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
  /// Stored as a jsonb column but held as a raw string, so this class does not parse or check the
  /// JSON text.
  /// </summary>
  [Column(TypeName = "jsonb")] public string Route { get; set; }
  /// <summary>
  /// Npgsql point values; null means no position was recorded for that stage.
  /// </summary>
  public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }
  public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
  public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }
  /// <summary>
  /// Held as a line segment, which is a pair of points, not as a number. Any length has to be
  /// computed from its endpoints by the caller.
  /// </summary>
  public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }
  public Guid? GeoLocationId { get; set; }
  /// <summary>
  /// The offset-carrying start and end times, the UTC pair, TimeZoneId and TimeDuration are
  /// independent setters. Any agreement between them is kept by the code that sets them.
  /// </summary>
  [DataType("timestamptz")] public DateTimeOffset? StartDateTime { get; set; }
  [DataType("timestamptz")] public DateTimeOffset? EndDateTime { get; set; }
  public TimeSpan? TimeDuration { get; set; }
  public int? NumberOfSlots { get; set; }
  public int? NumberOfShifts { get; set; }
  public string TimeZoneId { get; set; }
  public bool IsAllDayEvent { get; set; }
  public DateTimeOffset? StartUtc { get; set; }
  public DateTimeOffset? EndUtc { get; set; }
  /// <summary>
  /// Mapped to jsonb with object values, so after a JSON round trip a value may come back as the
  /// serializer's element type rather than its original CLR type.
  /// </summary>
  [Column(TypeName = "jsonb")]
  public Dictionary<string, object> ExtendedData { get; set; }

  /// <summary>
  /// Message-routing fields: exchange, routing key, headers as one string, message type, priority,
  /// reply queue, persistence flag and expiry. They are stored as plain columns and not interpreted
  /// here.
  /// </summary>
  public string ExchangeName { get; set; }
  public string RoutingKey { get; set; }
  public string Headers { get; set; }
  public string MessageType { get; set; }
  public int? Priority { get; set; }
  public string ReplyToQueue { get; set; }
  public bool? IsPersisted { get; set; }
  [DataType("timestamptz")] public DateTime? ExpirationTime { get; set; }
  public int? AccountingKey { get; set; }

  public Guid? ParentCorrelationId { get; set; }
  public Guid? CorrelationId { get; set; }
  public Guid? TrackingNumber { get; set; }

  public Guid? ActionId { get; set; }
  public Guid? EventId { get; set; }
  public Guid? ActivityId { get; set; }
  public Guid? ContractId { get; set; }
  /// <summary>
  /// A plain int with no enum or range check, so any value is accepted, including the default of 0.
  /// </summary>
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
  [DataType("timestamptz")] public DateTime? ApprovedOn { get; set; }
  public Guid? ApprovedByEmployeeId { get; set; }
  public Guid? ApprovedByEmployerId { get; set; }

  /// <summary>
  /// Version and SyncId are marked as database-generated on insert. When they are left at their
  /// default of 0, the database is expected to supply them.
  /// </summary>
  [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
  public int Version { get; set; }
  [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
  public int SyncId { get; set; }
  public bool IsBroadcast { get; set; }
  /// <summary>
  /// Non-nullable DateTime, so an unset value is DateTime.MinValue rather than null.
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

  /// <summary>
  /// Serialized by System.Text.Json as "subCategoryTypeGuid". This gives it a JSON name distinct
  /// from the long-typed SubcategoryTypeId, whose C# name differs from it only in letter case.
  /// </summary>
  [System.Text.Json.Serialization.JsonPropertyName("subCategoryTypeGuid")]
  public Guid? SubCategoryTypeId { get; set; }
}

/// <summary>
/// The persisted shape, which implements the generic sub-category interface with SubCategoryCore
/// and Guid. Each navigation is typed as an interface, and its key column is named by its
/// ForeignKey attribute.
/// </summary>
public class TeamScoreboardCommon: TeamScoreboardCommonBase, Entities.Base.IMainSubCategoryBaseEntity, Entities.Base.IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
  /// <summary>
  /// Binds by name to the Guid? SubCategoryTypeId, not the long? SubcategoryTypeId. Changing the
  /// letter case in either name changes which property the attribute finds.
  /// </summary>
  [ForeignKey("SubCategoryTypeId")] public SubCategoryCore SubcategoryType { get; set; }
  [ForeignKey("SubcategoryId")] public SubCategoryCore SubCategory { get; set; }

  /// <summary>
  /// These seven links are optional because each key is Guid?. A null key means no related record.
  /// </summary>
  [ForeignKey("SportId")] public ISport Sport { get; set; }
  [ForeignKey("TeamId")] public IGameTeam Team { get; set; }
  [ForeignKey("GameId")] public IGame Game { get; set; }
  [ForeignKey("FormatId")] public IGameFormat Format { get; set; }
  [ForeignKey("TournamentId")] public IGameTournament Tournament { get; set; }
  [ForeignKey("TeamMatchId")] public ITeamMatch TeamMatch { get; set; }
  [ForeignKey("ContestId")] public IPlayerContest Contest { get; set; }

  [ForeignKey("PrivacyPolicyId")] public IPrivacyPolicy PrivacyPolicy { get; set; }

  [ForeignKey("ProposerConsentId")] public IConsent ProposerConsent { get; set; }
  [ForeignKey("TransactionConsentId")] public IConsent TransactionConsent { get; set; }
  [ForeignKey("ObjectConsentId")] public IConsent ObjectConsent { get; set; }

  [ForeignKey("ActionId")] public IAction Action { get; set; }
  [ForeignKey("EventId")] public IEvent Event { get; set; }
  [ForeignKey("ActivityId")] public IActivity Activity { get; set; }
  [ForeignKey("ContractId")] public IContract Contract { get; set; }
  [ForeignKey("CurrentStatusId")] public IStatus CurrentStatus { get; set; }
  [ForeignKey("CurrentCommStatusId")] public ICommStatus CurrentCommStatus { get; set; }

  [ForeignKey("ApprovedByEmployeeId")] public IEmployee ApprovedByEmployee { get; set; }
  [ForeignKey("ApprovedByEmployerId")] public IEmployer ApprovedByEmployer { get; set; }

  // Track
  [ForeignKey("CreatedByUserId")] public IUser CreatedByUser { get; set; }
  /// <summary>
  /// Each audit navigation pairs with the *Id column of the same stem in the base, so the
  /// navigation and its id describe the same link.
  /// </summary>
  [ForeignKey("ModifiedByUserId")] public IUser ModifiedByUser { get; set; }
  [ForeignKey("CreatedByEmployeeId")] public IEmployee CreatedByEmployee { get; set; }
  [ForeignKey("CreatedByEmployerId")] public IEmployer CreatedByEmployer { get; set; }
  [ForeignKey("ModifiedByEmployeeId")] public IEmployee ModifiedByEmployee { get; set; }
  [ForeignKey("ModifiedByEmployerId")] public IEmployer ModifiedByEmployer { get; set; }
}

/// <summary>
/// The transfer shape of the same record. Every navigation of TeamScoreboardCommon reappears here
/// with the same name but a short DTO type, so the two classes can be mapped by property name.
/// </summary>
public class TeamScoreboardCommonDto: TeamScoreboardCommonBase
{
  public SubCategoryCoreShortDto SubcategoryType { get; set; }
  public SubCategoryCoreShortDto SubCategory { get; set; }

  public SportCommonShortDto Sport { get; set; }
  public GameTeamCommonShortDto Team { get; set; }
  public GameCommonShortDto Game { get; set; }
  public GameFormatCommonShortDto Format { get; set; }
  public GameTournamentCommonShortDto Tournament { get; set; }
  /// <summary>
  /// Uses TeamMatchCommonShortDto, which holds only the team-match base fields, not the nested
  /// teams that TeamMatchCommonDto carries.
  /// </summary>
  public TeamMatchCommonShortDto TeamMatch { get; set; }
  public PlayerContestCommonShortDto Contest { get; set; }

  public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

  public ConsentCommonShortDto ProposerConsent { get; set; }
  public ConsentCommonShortDto TransactionConsent { get; set; }
  public ConsentCommonShortDto ObjectConsent { get; set; }

  public StateManagement.ActionCommonShortDto Action { get; set; }
  public StateManagement.EventCommonShortDto Event { get; set; }
  public StateManagement.ActivityCommonShortDto Activity { get; set; }
  public StateManagement.ContractCommonShortDto Contract { get; set; }
  public StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
  public StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }

  public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
  public EmployerCommonShortDto ApprovedByEmployer { get; set; }

  // Track
  public UserCommonShortDto CreatedByUser { get; set; }
  public UserCommonShortDto ModifiedByUser { get; set; }
  public EmployeeCommonShortDto CreatedByEmployee { get; set; }
  public EmployerCommonShortDto CreatedByEmployer { get; set; }
  public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
  public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}

/// <summary>
/// Adds nothing to the base, so it holds only scalar and id fields, with no nested records.
/// </summary>
public class TeamScoreboardCommonShortDto: TeamScoreboardCommonBase
{
}

/// <summary>
/// Like the short DTO, it declares no members and exposes only the base fields.
/// </summary>
public class TeamScoreboardCommonModel: TeamScoreboardCommonBase
{
}
