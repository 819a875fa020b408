/*
 * Defines the abstract base for sport match records, which holds only scalar columns: sport and
 * commentary ids, scheduling, location, messaging, approval, and sync and audit fields, with the
 * entity key 20204. Unlike the gear base, it numbers each match with a database-generated
 * SportMatchNo. It also adds registration, participant, link, duration, slot and shift fields. No
 * navigation properties are declared here.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.SportsManagement.Interface;

using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.SportsManagement;
public abstract class SportMatchCommonBase : MainSubCategoryBaseEntity, ISportMatch
{
    #region Entity
    public override int EntityKey => 20204;

    public long? SubcategoryTypeId { get; set; }

    /// <summary>
    /// SportMatchNo is one of three database-generated columns here, along with Version and SyncId,
    /// so its value is supplied by the database on insert rather than set in code.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SportMatchNo { get; set; }

    public Guid? SportId { get; set; }

    /// <summary>
    /// CommentaryId points at a record by Guid, while CommentaryLingoKey is a separate int key
    /// stored beside it.
    /// </summary>
    public Guid? CommentaryId { get; set; }
    public int? CommentaryLingoKey { get; set; }

    /// <summary>
    /// RegistrationDeadLine is a DateTime while the match start is a DateTimeOffset, and nothing
    /// here checks that the deadline falls before StartDateTime.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? RegistrationDeadLine { get; set; }
    /// <summary>
    /// NumberOfParticipants has no range check, so zero, negative and null values are all accepted
    /// here.
    /// </summary>
    public int? NumberOfParticipants { get; set; }
    public bool? IsLocationTracking { get; set; }
    /// <summary>
    /// LinkInId and LinkOutId are long keys, unlike the Guid ids elsewhere in this type.
    /// </summary>
    public long? LinkInId { get; set; }
    public long? LinkOutId { get; set; }
    public bool? IsMultiGames { get; set; }
    public bool? IsRemoteGame { get; set; }

    public string? Icon { get; set; }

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

    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }

    public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }
    public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }

    [DataType("timestamptz")]
    public DateTimeOffset? StartDateTime { get; set; }
    [DataType("timestamptz")]
    public DateTimeOffset? EndDateTime { get; set; }
    /// <summary>
    /// TimeDuration, NumberOfSlots and NumberOfShifts are stored, not derived. For example, a match
    /// from 10:00 to 12:00 keeps TimeDuration null unless it is set to 2 hours.
    /// </summary>
    public TimeSpan? TimeDuration { get; set; }
    public int? NumberOfSlots { get; set; }
    public int? NumberOfShifts { get; set; }
    public string? TimeZoneId { get; set; }
    public bool IsAllDayEvent { get; set; }
    public DateTimeOffset? StartUtc { get; set; }
    public DateTimeOffset? EndUtc { get; set; }

    /// <summary>
    /// ExtendedData is a dictionary in a jsonb column, so its values are open-ended objects.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }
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
    /// CurrentState is a non-nullable int, so it reads 0 until set.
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



    #endregion
}
