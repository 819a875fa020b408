using NetTopologySuite.Geometries;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System;
using System.Collections.Generic;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;

namespace FenlaLin.Domain.Entities.WorldAtlas;

/// <summary>
/// Shared fields for every travel route shape; relations are held as ids and added by the
/// subclasses.
/// </summary>
public abstract class TravelRouteCommonBase : MainSubCategoryBaseEntity, ITravelRoute
{
    #region Default
    /// <summary>
    /// Fixed key for the travel route entity type; changing it breaks anything already stored or
    /// sent under this value.
    /// </summary>
    public override int EntityKey { get { return 60717; } }
    public long? SubcategoryTypeId { get; set; }

    /// <summary>
    /// Assigned by the database, so a value set before insert is not kept.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int TravelRouteNo { get; set; }

    /// <summary>
    /// Empty for a top-level route.
    /// </summary>
    public Guid? ParentTravelRouteId { get; set; }
    /// <summary>
    /// The scope flags are separate nullables, so any number of them may be true, and null stays
    /// apart from false.
    /// </summary>
    public bool? IsLocal { get; set; }
    public bool? IsNational { get; set; }
    public bool? IsInternational { get; set; }
    public bool? IsInbound { get; set; }
    public bool? IsOutbound { get; set; }
    public bool? IsBothWays { get; set; }
    /// <summary>
    /// Mode flags are independent; IsIntermodalRoute is not derived from the others.
    /// </summary>
    public bool? IsRoadway { get; set; }
    public bool? IsCycleway { get; set; }
    public bool? IsFootway { get; set; }
    public bool? IsBridleway { get; set; }
    public bool? IsRailway { get; set; }
    public bool? IsWaterway { get; set; }
    public bool? IsAirway { get; set; }
    public bool? IsIntermodalRoute { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    /// <summary>
    /// Native PostgreSQL polygon through Npgsql, not a NetTopologySuite geometry.
    /// </summary>
    public NpgsqlTypes.NpgsqlPolygon? ArialPlan2D { get; set; }
    /// <summary>
    /// Stored as jsonb; the text has to be valid JSON or the database rejects it.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? AdministrativeData { get; set; } // Json type
    public Guid? PrivacyPolicyId { get; set; }
    /// <summary>privacy policy consent</summary>
    public Guid? ProposerConsentId { get; set; }
    /// <summary>
    /// Each consent comes with a subject id and a long key: proposer, transaction and object.
    /// </summary>
    public Guid? ProposerId { get; set; }
    public long? ProposerKey { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public long? TransactionKey { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    public long? ObjectAffiliationKey { get; set; }
    /// <summary>
    /// Route is jsonb text, kept apart from the point fields below.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; } // Json type
    /// <summary>
    /// Native PostgreSQL points for start, current and end positions.
    /// </summary>
    public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// Held as a line segment, not a number; any length has to be worked out from its two ends.
    /// </summary>
    public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }
    /// <summary>
    /// Dictionary stored as jsonb; values must be JSON-serializable.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; } // Json type
    /// <param name="ExchangeName">Specifies the name of the exchange to which the message will be sent.</param>
    public string ExchangeName { get; set; }
	/// <param name="RoutingKey">A RabbitMQ routing key to associate with the message.</param>
    public string RoutingKey { get; set; }
	/// <param name="Headers">AMQP message headers that can be used by the application or middleware.</param>
    public string Headers { get; set; }
	/// <param name="MessageType">AMQP Content-Type field; in MassTransit this is the Message-Type.</param>
    public string? MessageType { get; set; }
	/// <param name="Priority">AMQP Priority on a 0 to 9 scale, higher the number the higher the priority.</param>
    public int? Priority { get; set; }
	/// <param name="ReplyToQueue">Specifies the Short Name for the queue where replies should be sent.</param>
    public string? ReplyToQueue { get; set; }
	/// <param name="IsPersisted">Specifies whether the message should be submitted as a persistent message.</param>
    public bool? IsPersisted { get; set; }
    /// <summary>
    /// Marked timestamptz for timezone-aware storage.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
	/// <param name="AccountingKey">Identifies the accounting on actualizing.</param>
    public int? AccountingKey { get; set; }
    /// <summary>
    /// Pairs with CorrelationId to link this message to the one that triggered it.
    /// </summary>
    public Guid? ParentCorrelationId { get; set; }
	/// <param name="CorrelationId">Sets the correlation ID for the message.</param>
    public Guid? CorrelationId { get; set; }
	/// <param name="TrackingNumber">An immutable identifier, global in scope, which represents a specific task as it spans multiple services.</param>
    public Guid? TrackingNumber { get; set; }
	/// <param name="ActionId">The current action id is tracking to provide an accurate definition or context.</param>
    public Guid? ActionId { get; set; }
	/// <param name="EventId">The current event id is tracking to define the result of the action dispatcher.</param>
    public Guid? EventId { get; set; }
	/// <param name="ActivityId">When the result passed, the event have started an activity, So the current activity keeps action and event results for work flow engine.</param>
    public Guid? ActivityId { get; set; }
	/// <param name="ContractId">Tracking the contract for generate invoice or main basket.</param>
    public Guid? ContractId { get; set; }
	/// <param name="CurrentState">The current state in state machine.</param>
    public int CurrentState { get; set; }
	/// <param name="CurrentStatusId">The log status keep the last status information.</param>
    public Guid? CurrentStatusId { get; set; }
	/// <param name="CurrentCommStatusId">The status of final actor commnunicate (information, notification, ...) in current activity.</param>
    public Guid? CurrentCommStatusId { get; set; }

    /// <summary>
    /// Certification and Infographic are not nullable, so they always hold a value.
    /// </summary>
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; } // e.g. Job, Environment, ... and other derived requisites

    /// <summary>
    /// IsApproved and ApprovedOn are set separately; nothing here keeps them in step.
    /// </summary>
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    #region ...MetaData
    /// <summary>
    /// Version and SyncId are assigned by the database on insert.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Not nullable and with no timestamptz marker, unlike ApprovedOn and ExpirationTime.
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
    #endregion ...MetaData
    #endregion Default
}
