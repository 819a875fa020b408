/*
 * Declares every stored column of a national hub record once, so the entity, its DTO, short DTO
 * and model all inherit the same fields. It mixes freight details, parties and consents held as
 * raw keys, direction flags, PostgreSQL location and JSON columns, message metadata, and approval
 * and audit keys; links to other records are added only by the derived entity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using FenlaLin.Domain.Attributes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.FreightManagement.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.FreightManagement;

public abstract class NationalHubCommonBase : MainSubCategoryBaseEntity,
    INationalHub
{
    /// <summary>
    /// A constant, and none of the four derived classes overrides it, so all of them report the
    /// same entity key.
    /// </summary>
    public override int EntityKey => 40302;

    public long? SubcategoryTypeId { get; set; } = default!;

    /// <summary>
    /// Marked as a database-generated identity: leave it at 0 on insert so the database assigns the
    /// number and EF Core reads it back after saving; Version and SyncId below follow the same
    /// rule.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int NationalHubNo { get; set; } = default!;

    /// <summary>
    /// Weight is nullable and starts null, while Volume and NumberOfParcel are non-nullable and
    /// start at 0, so an unset volume is stored as 0 rather than as missing.
    /// </summary>
    public decimal? Weight { get; set; } = default;

    public decimal Volume { get; set; } = default!;
    [DataType("timestamptz")]
    public DateTime? ShipmentDate { get; set; } = default!;

    [DataType("timestamptz")]
    public DateTime? ExpectedDeliveryDate { get; set; } = default!;

    public int NumberOfParcel { get; set; } = default!;

    public Guid? FreightRouteId { get; set; } = default!;
    
    public Guid? TransportId { get; set; } = default!;

    public Guid? CourierConsentId { get; set; } = default!;

    public Guid? CourierId { get; set; } = default!;

    /// <summary>
    /// Direction and scope are six independent nullable flags; nothing here keeps them consistent,
    /// so a record can be both inbound and outbound, and null means not set rather than false.
    /// </summary>
    public bool? IsLocal { get; set; } = default;

    public bool? IsNational { get; set; } = default;

    public bool? IsInternational { get; set; } = default;

    public bool? IsInbound { get; set; } = default;

    public bool? IsOutbound { get; set; } = default!;
    
    public bool? IsBothWays { get; set; } = default!;

    public Guid? DispatcherConsentId { get; set; } = default!;

    public Guid? DispatcherId { get; set; } = default!;

    /// <summary>
    /// The two address keys are the only non-nullable Guid keys in this class, so every row must
    /// carry both a pickup and a delivery address.
    /// </summary>
    public Guid PickupAddressId { get; set; } = default!;

    public Guid? ReceiverConsentId { get; set; } = default!;

    /// <summary>
    /// Receiver of the freight
    /// </summary>
    public Guid? ReceiverId { get; set; } = default;

    public Guid DeliveryAddressId { get; set; } = default!;

    public string? ImagePath { get; set; } = default!;

    public string? Icon { get; set; } = default!;

    public InfographicType Infographic { get; set; } = default!;

    public Guid? PrivacyPolicyId { get; set; } = default!;

    public Guid? ProposerConsentId { get; set; } = default!;

    /// <summary>
    /// Proposer of the Freight
    /// </summary>
    public Guid? ProposerId { get; set; } = default;

    public long? ProposerKey { get; set; } = default!;

    public Guid? TransactionConsentId { get; set; } = default!;

    public Guid? TransactionId { get; set; } = default;

    public long? TransactionKey { get; set; } = default!;

    public Guid? ObjectConsentId { get; set; } = default!;

    public Guid? ObjectId { get; set; } = default;

    public long? ObjectAffiliationKey { get; set; } = default!;
    
    /// <summary>
    /// Stored as PostgreSQL jsonb, so the string must hold valid JSON text or the database rejects
    /// the write.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string Route { get; set; } = default!;

    /// <summary>
    /// Npgsql point types, so each location is a single x,y pair; Distance below is an NpgsqlLSeg,
    /// a line segment with two end points, not a numeric length.
    /// </summary>
    public NpgsqlPoint? StartLocation { get; set; } = default!;

    public NpgsqlPoint? CurrentLocation { get; set; } = default!;

    public NpgsqlPoint? EndLocation { get; set; } = default!;

    public NpgsqlLSeg? Distance { get; set; } = default!;

    public Guid? GeoLocationId { get; set; } = default!;
    
    /// <summary>
    /// Mapped to jsonb as well; it has no initializer, so it is null until assigned.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }
    
    /// <summary>
    /// Message metadata kept as plain columns; Headers is a single string, so any structure in it
    /// must be encoded and parsed by whoever uses it.
    /// </summary>
    public string? ExchangeName { get; set; } = default!;
    public string? RoutingKey { get; set; } = default!;
    public string? Headers { get; set; } = default!;

    public string? MessageType { get; set; } = default!;
    public int? Priority { get; set; } = default;
    public string? ReplyToQueue { get; set; } = default!;
    public bool? IsPersisted { get; set; } = default!;
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; } = default;
    public int? AccountingKey { get; set; } = default!;

    public Guid? ParentCorrelationId { get; set; } = default!;
    public Guid? CorrelationId { get; set; } = default!;
    public Guid? TrackingNumber { get; set; } = default!;



    public Guid? ActionId { get; set; } = default!;

    public Guid? EventId { get; set; } = default!;

    public Guid? ActivityId { get; set; } = default!;

    public Guid? ContractId { get; set; } = default!;

    public int CurrentState { get; set; }

    public Guid? CurrentStatusId { get; set; } = default!;

    public Guid? CurrentCommStatusId { get; set; } = default!;


    public Certification Certification { get; set; }

    public bool? IsRequisite { get; set; } = default;

    public bool? IsApproved { get; set; } = default;

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; } = default;

    public Guid? ApprovedByEmployeeId { get; set; } = default!;

    public Guid? ApprovedByEmployerId { get; set; } = default!;

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; } = default!;

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; } = default!;

    public bool IsBroadcast { get; set; } = default;

    /// <summary>
    /// Non-nullable with no explicit value, so an unset Timestamp is DateTime.MinValue, 0001-01-01
    /// 00:00:00, when written.
    /// </summary>
    public DateTime Timestamp { get; set; } = default!;

    public bool IsDownload { get; set; } = default!;

    public bool IsDeltaServe { get; set; } = default!;

    public Guid? CreatedByUserId { get; set; } = default!;
    public Guid? ModifiedByUserId { get; set; } = default!;

    public Guid? CreatedByEmployeeId { get; set; } = default!;

    public Guid? CreatedByEmployerId { get; set; } = default!;
    
    public Guid? ModifiedByEmployeeId { get; set; } = default!;

    public Guid? ModifiedByEmployerId { get; set; } = default!;
}
