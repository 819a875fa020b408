/*
 * Holds the scalar columns of a game record, shared by the entity, model and DTO classes that
 * derive from it. On top of MainSubCategoryBaseEntity it adds foreign-key values for sport
 * settings, consents, workflow state, approval and audit parties. It also carries location,
 * schedule, message routing and sync fields. Every property is a plain get and set with no checks,
 * so consistency between related fields rests on the code that writes them.
 */
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;
using FenlaLin.Domain.Attributes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SportsManagement
{
    public abstract class GameCommonBase : MainSubCategoryBaseEntity, IGame
    {
        /// <summary>
        /// A fixed number overriding the base member. GameFormatCommonBase returns a different
        /// number, so the two record kinds report distinct EntityKey values.
        /// </summary>
        public override int EntityKey => 20220;

        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Identity columns: the database assigns GameNo, Version and SyncId on insert and EF Core
        /// reads them back after saving, so they read 0 on a new object until it is saved.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int GameNo { get; set; }

        public Guid? SportId { get; set; }
        public Guid? AgeGroupId { get; set; }

        public Guid? LevelOfPlayId { get; set; }
        public Guid? NumberOfPlayerId { get; set; }

        public string? SportCode { get; set; }
        /// <summary>
        /// Both counts are non-nullable and read 0 when never assigned.
        /// </summary>
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }

        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// Proposer, transaction and object each form a trio of consent key, Guid identifier and
        /// long key. Each part is nullable and set independently.
        /// </summary>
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
        /// Stored as PostgreSQL jsonb, so the string must hold valid JSON or the database rejects
        /// the write; null is stored as SQL null.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }

        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }

        /// <summary>
        /// NpgsqlLSeg holds a line segment with two endpoints, not a scalar length, so any numeric
        /// distance must be computed from it.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }

        public Guid? GeoLocationId { get; set; }

        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }

        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }

        public TimeSpan? TimeDuration { get; set; }

        public int? NumberOfSlots { get; set; }

        public int? NumberOfShifts { get; set; }

        public string? TimeZoneId { get; set; }
        public bool IsAllDayEvent { get; set; }

        /// <summary>
        /// StartUtc, EndUtc, StartDateTime, EndDateTime and TimeZoneId are stored separately;
        /// nothing in this class derives one from another.
        /// </summary>
        public DateTimeOffset? StartUtc { get; set; }

        public DateTimeOffset? EndUtc { get; set; }

        /// <summary>
        /// The dictionary is written to a jsonb column, so its values must be serializable to JSON.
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


    }
}
