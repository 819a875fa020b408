/*
 * Shared field set for lead templates, inherited by the entity, DTO, model and short DTO so every
 * shape holds the same columns. It carries Guid keys for related records, Npgsql geometric values
 * for areas and routes, and jsonb columns for free-form data. It also holds scheduling times,
 * message routing fields, tracking identifiers, approval and synchronization state, and audit
 * keys. Several numbers are generated by the database. The class contains no logic, so callers
 * must keep related fields, such as start, end and duration, consistent themselves.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.LeadManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.LeadManagement
{
    public abstract class LeadTemplateCommonBase : MainSubCategoryBaseEntity
        , ILeadTemplate
    {
        /// <summary>
        /// Fixed value overriding the base class's EntityKey; every template returns the same
        /// number regardless of instance data.
        /// </summary>
        public override int EntityKey => 10000;

        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// LeadTemplateNo, and further down Version and SyncId, are marked as database-generated
        /// identity values, so the database assigns them when the row is inserted.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int LeadTemplateNo { get; set; }

        public Guid? AdvisorId { get; set; }

        public Guid? LeadRankId { get; set; }

        public Guid? WizardConsentId { get; set; }
        public Guid? WizardId { get; set; }

        public bool? IsQualified { get; set; }
        public bool? IsBanked { get; set; }

        public bool? IsBidding { get; set; }
        
        /// <summary>
        /// Marked with a custom timestamptz data type; it is a DateTime, whereas the diary start
        /// and end below use DateTimeOffset.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? BiddingLastDate { get; set; }

        public Guid? ServiceHourId { get; set; }

        public Guid? ClientConsentId { get; set; }
        public Guid? ClientId { get; set; }

        public string Icon { get; set; }
        /// <summary>
        /// Non-nullable enum, so an unset value falls back to the enum's zero member; Certification
        /// below behaves the same way.
        /// </summary>
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// Npgsql geometric types, matching the PostgreSQL polygon, point and line-segment column
        /// types.
        /// </summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; }

        public decimal? GeoLocalRadius { get; set; }
        public NpgsqlPoint? CenterPoint { get; set; }
        public NpgsqlLSeg? MaxDistance { get; set; }

        /// <summary>
        /// Raw JSON text in a jsonb column; this class does not parse or validate it, and Route
        /// below is stored the same way.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? AdministrativeData { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        //Proposers    

        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        /// <summary>
        /// Each of the proposer, transaction and object groups pairs a consent key with a Guid id
        /// and a separate long key.
        /// </summary>
        public long? ProposerKey { get; set; }

        //Transaction    

        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }

        //Objects 

        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }


        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }
        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }
        public NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }

        //Diary

        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }
        /// <summary>
        /// StartUtc, EndUtc and TimeDuration are held apart from these values and TimeZoneId, with
        /// no conversion or check between them here.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }

        public TimeSpan? TimeDuration { get; set; }

        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }

        public string? TimeZoneId { get; set; }
        public bool IsAllDayEvent { get; set; }

        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }

        /// <summary>
        /// Unlike the other jsonb members, held as a dictionary of arbitrary values rather than as
        /// raw text.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        //Message_Transit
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

        //Tracking
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        /// <summary>
        /// Non-nullable int, so a new template starts at state 0 unless it is set.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        //Base
        public bool? IsAccount { get; set; }
        public bool? IsGoods { get; set; }
        public bool? IsService { get; set; }
        public bool? IsProduct { get; set; }

        /// <summary>
        /// related to how Certificate entity chosen
        /// </summary>
        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        //Approval
        public bool? IsApproved { get; set; }

        /// <summary>
        /// Date and Time of Approval
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        //History
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        //DataSynchronization
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable DateTime, so an unset timestamp is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        //User
        public Guid? CreatedByUserId { get; set; }

        public Guid? ModifiedByUserId { get; set; }

        //Employee
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }
}
