using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;
using MassTransit;
using MassTransit.Internals;
using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using System.Diagnostics.CodeAnalysis;

namespace FenlaLin.Domain.Entities.WorldAtlas
{
    /// <summary>
    /// Represents a common base class for Bridleway entities, implementing both IBridleway and navigational access paradigm interfaces.
    /// </summary>
    public abstract class BridlewayCommonBase : MainSubCategoryBaseEntity, IBridleway, INavigationAccessPath
    {
        /// <summary>
        /// Every instance of this class and of each type derived from it here (for example
        /// BridlewayCommon) reports this same key, because none of them overrides it again. The
        /// value must stay distinct from AirwayCommonBase's 60715, so that code reading only the
        /// key from the shared MainSubCategoryBaseEntity base can still tell a bridleway from an
        /// airway. Changing the number changes the key that every derived shape reports at once.
        /// The property is expression-bodied with no setter or backing field, so it is computed on
        /// each read. By Entity Framework Core convention a property without a setter is not mapped
        /// to a column unless configured, and assigning a key to an instance is a compile error.
        /// </summary>
        public override int EntityKey => 60712;


        /// <summary>
        /// Foreign key of <see cref="SubcategoryType"/>.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }


        /// <summary>
        /// Image path.
        /// </summary>
        public string? ImagePath { get; set; }


        /// <summary>
        /// Icon representation.
        /// </summary>
        public string? Icon { get; set; }


        /// <summary>
        /// Represents infographic types.
        /// </summary>
        public InfographicType Infographic { get; set; }


        /// <summary>
        /// Geometry representing the Arial Plan 2D polygon.
        /// </summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; }


        /// <summary>
        /// JSONB column for jurisdictional-focused architecture adapted for multi-sector functionality.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? AdministrativeData { get; set; }


        /// <summary>
        /// ID of the consent given by the agent to collect.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }


        /// <summary>
        /// Foreign key of <see cref="ProposerConsent"/>.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }


        /// <summary>
        /// Represents the person responsible for initiating or proposing the transaction or process.
        /// </summary>
        public Guid? ProposerId { get; set; }


        /// <summary>
        /// Key of <see cref="ProposerId"/>.
        /// </summary>
        public long? ProposerKey { get; set; }


        /// <summary>
        /// Foreign key of <see cref="TransactionConsent"/>.
        /// </summary>
        public Guid? TransactionConsentId { get; set; }


        /// <summary>
        /// Foreign key of <see cref="Transaction"/>.
        /// </summary>
        public Guid? TransactionId { get; set; }


        /// <summary>
        /// Foreign key of <see cref="Transaction"/> as an alternate key
        /// </summary>
        public long?  TransactionKey { get; set; }


        /// <summary>
        /// Foreign key of <see cref="ObjectConsent"/>.
        /// </summary>
        public Guid? ObjectConsentId { get; set; }


        /// <summary>
        /// Foreign key of <see cref="ObjectAffiliation"/>.
        /// </summary>
        public Guid? ObjectId { get; set; }


        /// <summary>
        /// Foreign key of <see cref="ObjectId"/> as an alternate key.
        /// </summary>
        public long? ObjectAffiliationKey { get; set; }


        /// <summary>
        /// DateTimeOffset for when this entity starts to exist in a timezone-aware format.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }


        /// <summary>
        /// DateTimeOffset for when this entity stops to exist in a timezone-aware format.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }


        /// <summary>
        /// The IANA timezone identifier for StartDateTime and EndDateTime, e.g., 'Europe/London' or 'America/New_York'.
        /// </summary>
        public string? TimeZoneId {  get; set; }


        /// <summary>
        /// Indicates whether all events occur at time to be decided with no specific start and end time.
        /// </summary>
        public bool IsAllDayEvent { get; set; }


        /// <summary>
        /// StartDateTimeOffset normalized to UTC time zone.
        /// </summary>
        public DateTimeOffset? StartUtc { get; set; }


        /// <summary>
        /// EndDateTimeOffset normalized to UTC time zone.
        /// </summary>
        public DateTimeOffset? EndUtc { get; set; }


        /// <summary>
        /// The route that this path traverses represented by a JSON-encoded string.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }


        /// <summary>
        /// Geometry representing a type that represents x- and y-coordinates.
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }


        /// <summary>
        /// Geometry representing the current location a type that represents x- and y-coordinates.
        /// </summary>
        public NpgsqlPoint? CurrentLocation { get; set; }


        /// <summary>
        /// Geometry representing the end-point or destination location a type that represents x- and y-coordinates.
        /// </summary>
        public NpgsqlPoint? EndLocation { get; set; }


        /// <summary>
        /// Geometry representing a line segment or distance.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }


        /// <summary>
        /// Foreign key of geo location.
        /// </summary>
        public Guid? GeoLocationId { get; set; }


        /// <summary>
        /// <para>
        /// Represents a property Bag for future use in <see cref="Dictionary{string, object}"/> type.
        /// </para>
        /// <para>
        /// Provides an extensible mechanism for storing key-value pairs where values can be of any type.
        /// This dictionary can be used to dynamically add properties to the object without altering its schema.
        /// </para>
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }


        /// <summary>
        /// A RabbitMQ named exchanged represented by a string.
        /// </summary>
        public string? ExchangeName { get; set; }


        /// <summary>
        /// A RabbitMq routingKey used to route the message to exchange.
        /// </summary>
        public string? RoutingKey { get; set; }


        /// <summary>
        /// Headers used when sending the message to the exchange.
        /// </summary>
        public string? Headers { get; set; }


        /// <summary>
        /// The data type of the message.
        /// </summary>
        public string? MessageType { get; set; }


        /// <summary>
        /// The priority of the message.
        /// </summary>
        public int? Priority { get; set; }


        /// <summary>
        /// The name of the queue to send a message to.
        /// </summary>
        public string? ReplyToQueue { get; set; }


        /// <summary>
        /// Indicates whether the binding is durable.
        /// </summary>
        public bool? IsPersisted { get; set; }


        /// <summary>
        /// The date time at which the message expires.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }


        /// <summary>
        /// An accounting key for the message.
        /// </summary>
        public int? AccountingKey { get; set; }


        /// <summary>
        /// Represents the ID of an immediate source of message stream.
        /// If the value is null, then this message was originated by this service.
        /// Otherwise, this message was received from another service.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }


        /// <summary>
        /// A unique message correlation ID used by services to send/receive messages.
        /// </summary>
        public Guid? CorrelationId { get; set; }


        /// <summary>
        /// A unique ID as an alternate to <see cref="CorrelationId"/>.
        /// </summary>
        public Guid? TrackingNumber { get; set; }


        /// <summary>
        /// Foreign key of action entity.
        /// </summary>
        public Guid? ActionId { get; set; }


        /// <summary>
        /// A unique message correlation ID used by services to notify other services about an event.
        /// </summary>
        public Guid? EventId { get; set; }


        /// <summary>
        /// Foreign key of activity entity.
        /// </summary>
        public Guid? ActivityId { get; set; }


        /// <summary>
        /// Foreign key of contract entity.
        /// </summary>
        public Guid? ContractId { get; set; }


        /// <summary>
        /// A number representing the current state.
        /// </summary>
        public int CurrentState { get; set; } = 0;


        /// <summary>
        /// Foreign key of status entity.
        /// </summary>
        public Guid? CurrentStatusId { get; set; }


        /// <summary>
        /// Foreign key of comm-status entity.
        /// </summary>
        public Guid? CurrentCommStatusId { get; set; }


        /// <summary>
        /// A number representing certification level of Government agencies.
        /// </summary>
        public Certification Certification { get; set; }


        /// <summary>
        /// Determines if a certain applicant request is declined.
        /// </summary>
        public bool? IsRequisite { get; set; }


        /// <summary>
        /// Determines if a certain request is approved.
        /// </summary>
        public bool? IsApproved { get; set; }


        /// <summary>
        /// A date time of when the request is approved.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }


        /// <summary>
        /// Foreign key of approved entity.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }


        /// <summary>
        /// Foreign key of approved entity.
        /// </summary>
        public Guid? ApprovedByEmployerId { get; set; }


        /// <summary>
        /// Version number of this entity.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }


        /// <summary>
        /// Synchronized identity column.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }


        /// <summary>
        /// Indicates whether this entity should be broadcast to other services.
        /// </summary>
        public bool IsBroadcast { get; set; }


        /// <summary>
        /// A timestamp for the broadcast message nature and purpose.
        /// </summary>
        public DateTime Timestamp { get; set; }


        /// <summary>
        /// Indicates whether this entity should be stored to.
        /// </summary>
        public bool IsDownload { get; set; }


        /// <summary>
        /// Indicates whether this entity should be served as a delta.
        /// </summary>
        public bool IsDeltaServe { get; set; }


        /// <summary>
        /// Foreign key of <see cref="ApplicationUser"/>
        /// </summary>
        public Guid? CreatedByUserId { get; set; }


        /// <summary>
        /// Foreign key of <see cref="ApplicationUser"/>
        /// </summary>
        public Guid? ModifiedByUserId { get; set; }


        /// <summary>
        /// Foreign Key of <see cref="EmployeeBase"/>
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }


        /// <summary>
        /// Foreign Key of <see cref="EmployerBase"/>.
        /// </summary>
        public Guid? CreatedByEmployerId { get; set; }


        /// <summary>
        /// Foreign Key of <see cref="EmployeeBase"/>
        /// </summary>
        public Guid? ModifiedByEmployeeId { get; set; }


        /// <summary>
        /// Foreign Key of <see cref="EmployerBase"/>.
        /// </summary>
        public Guid? ModifiedByEmployerId { get; set; }
    }
}
