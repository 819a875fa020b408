/*
 * Defines the scalar columns shared by the acquired-data entity, its DTOs and its model, on top of
 * MainSubCategoryBaseEntity and IAcquiredData. The fields fall into groups: unit scaling,
 * presentation flags, consent ids, location, scheduling, message routing, tracking and approval,
 * sync markers and audit actors. Nearly every reference is a nullable id, so a record can be saved
 * with any of them absent; the derived classes add the objects those ids point to.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.JobManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

// ReSharper disable once CheckNamespace
namespace FenlaLin.Domain.Entities.JobManagement
{


    public abstract class AcquiredDataCommonBase : MainSubCategoryBaseEntity,
        IAcquiredData
    {


        /// <summary>
        /// Returns the same fixed value for every instance, whatever the derived class.
        /// </summary>
        public override int EntityKey => 30208;
        public long? SubcategoryTypeId { get; set; }
        public Guid? BarcodeId { get; set; }

        /// <summary>
        /// Starts at 1 instead of decimal's 0; the numeric(18,6) column keeps six fractional
        /// digits, and Range rejects negatives wherever annotation validation runs.
        /// </summary>
        [Column(TypeName = "numeric(18,6)")]
        [Range(0d, double.MaxValue)]
        public decimal FactorToUnit { get; set; } = 1m;
        public Guid? ScaleBaseId { get; set; }
        public Guid? ScaleUnitId { get; set; }
        public Guid? UnitId { get; set; }
        public Guid? BaseUnitId { get; set; }

        /// <summary>
        /// Being nullable, DefaultUnitValue passes the Range check when null, since Range only
        /// tests values that are present.
        /// </summary>
        [Column(TypeName = "numeric(18,6)")]
        [Range(0d, double.MaxValue)]
        public decimal? DefaultUnitValue { get; set; }

        /// <summary>
        /// TaskData is stored as jsonb but held as a raw string, so its JSON is neither parsed nor
        /// checked in this class.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? TaskData { get; set; }

        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public bool? IsForm { get; set; }
        public bool? IsApparatus { get; set; }
        public bool? IsSignal { get; set; }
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

        /// <summary>
        /// Positions are PostgreSQL points made of two doubles; Distance is a line segment
        /// (NpgsqlLSeg), not a number.
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }
        public NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }

        /// <summary>
        /// StartDateTime and EndDateTime sit beside StartUtc, EndUtc, TimeDuration and TimeZoneId,
        /// and nothing in this class keeps them consistent with each other.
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
        /// Unlike TaskData and Route, ExtendedData is held as a dictionary, which the jsonb column
        /// stores as a JSON object.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object?>? ExtendedData { get; set; }
        /// <summary>
        /// Message routing fields are plain strings, and Headers is one string rather than a
        /// key-value map.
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

        // Tracks
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// CurrentState is a plain int, kept apart from the CurrentStatusId and CurrentCommStatusId
        /// references.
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
        /// Version and SyncId are marked Identity, so the database assigns them on insert and
        /// values set in code are not sent then.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }


        // Olayın yayınlanmış olup olmadğı bilgisi
        public bool IsBroadcast { get; set; }

        // Olayın yayınlanma zamanı bilgisi
        public DateTime Timestamp { get; set; }

        // Olayın indirilmiş olup olmadğı bilgisi
        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// Creator and modifier may each be a user, an employee or an employer, each stored as its
        /// own nullable id.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }

        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
    }
}
