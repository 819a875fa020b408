/*
 * Holds the scalar columns of a game format record for the classes derived from it, on top of
 * MainSubCategoryBaseEntity. It repeats the consent, location, schedule, message routing,
 * workflow, approval, sync and audit fields of GameCommonBase but has no GameNo and no sport
 * setting keys. In their place it adds keys and flags for currency, merchandise, catalogues,
 * wizard steps, service hours, quantities and linking. Every member is a plain get and set with no
 * checks, so how fields relate is left to the code that writes them.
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
    public abstract class GameFormatCommonBase : MainSubCategoryBaseEntity, IGameFormat
    {
        /// <summary>
        /// Returns a fixed number different from the one GameCommonBase returns, so the two record
        /// kinds report distinct EntityKey values.
        /// </summary>
        public override int EntityKey => 20223; 

        public long? SubcategoryTypeId { get; set; }

        public Guid? CurrencyId { get; set; }

        public Guid? MerchandisesId { get; set; }

        public Guid? CatalogueId { get; set; }
        public Guid? SubWizardConsentId { get; set; }
        public Guid? SubWizardId { get; set; }
        public Guid? ChoiceLabelId { get; set; }

        /// <summary>
        /// IsOutsourced, IsLead and IsBanked are nullable, so each has three states: true, false
        /// and not set.
        /// </summary>
        public bool? IsOutsourced { get; set; }

        public bool? IsLead { get; set; }

        public bool? IsBanked { get; set; }

        public string? MerchandiseBarcode { get; set; }
        /// <summary>
        /// Unlike the nullable QTYRatio below, UnitQuantity, OrderQuantity and the attendee counts
        /// are non-nullable and read 0 when never assigned.
        /// </summary>
        public int UnitQuantity { get; set; }

        public Guid? ChildCatalogueId { get; set; }

        public decimal? QTYRatio { get; set; }

        public Guid? ServiceHourId { get; set; }
        public Guid? WorkingShhiftId { get; set; }
        public int OrderQuantity { get; set; }
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }

        /// <summary>
        /// The links use long keys, while most other references here are Guid. IsPredecessor and
        /// IsSuccessor are separate nullable flags, set independently of LinkInId and LinkOutId.
        /// </summary>
        public long? LinkInId { get; set; }

        public bool? IsPredecessor { get; set; }

        public bool? IsSuccessor { get; set; }

        public long? LinkOutId { get; set; }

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

        /// <summary>
        /// A jsonb column, so the string must be valid JSON or the database rejects the write.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }

        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }

        /// <summary>
        /// A line segment of two endpoints, not a numeric length.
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

        public DateTimeOffset? StartUtc { get; set; }

        public DateTimeOffset? EndUtc { get; set; }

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

        /// <summary>
        /// IsAccount, IsGoods, IsService and IsProduct are four independent nullable flags; nothing
        /// here makes them exclusive, so several may be true at once.
        /// </summary>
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

        /// <summary>
        /// Database-assigned identity values, read back by EF Core after insert; they read 0 on an
        /// object not yet saved.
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

        /// <summary>
        /// A nullable Guid key with no counterpart in GameCommonBase.
        /// </summary>
        public Guid? ScaleBaseId { get; set; }

    }
}
