/*
 * Defines the abstract shared shape of a collect-to-deliver freight record, which concrete entity,
 * DTO or model types derive from. It covers load size, dates, parties and addresses, geographic
 * points, message routing, approval and audit references. It holds no behaviour: every member is
 * an auto-property, so values are only what callers or the database assign.
 */
using NpgsqlTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.FreightManagement.Interface;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.FreightManagement;

public abstract class CollectToDeliverCommonBase : 
	MainSubCategoryBaseEntity, 
	ICollectToDeliver,
	INavigationAccessPath,
	IObjectAffiliation,
	ITransactionAffiliation,
	IProposerAffiliation,
	IFlexDataRoute,
	ITransactionStatus
{
	/// <summary>
	/// Fixed key returned for this type and for any subclass that does not override it again; it is
	/// not computed from any field.
	/// </summary>
	public override int EntityKey => 40307;
	public long? SubcategoryTypeId { get; set; }

	/// <summary>
	/// Marked as generated by the database on insert, so the stored number comes from the database
	/// rather than from application code.
	/// </summary>
	[DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
	public int CollectToDeliverNo { get; set; }

	public bool? IsLocationTracking { get; set; }

	/// <summary>
	/// Weight is nullable and can be absent, while Volume below is a plain decimal that reads 0
	/// when never assigned, so an unset volume looks the same as a zero one.
	/// </summary>
	public decimal? Weight { get; set; }

	public decimal Volume { get; set; }

	/// <summary>
	/// Tagged with the custom data type name timestamptz; nullable, so a shipment without a date
	/// stays null rather than DateTime.MinValue.
	/// </summary>
	[DataType("timestamptz")]
	public DateTime? ShipmentDate { get; set; }

	[DataType("timestamptz")]
	public DateTime? ExpectedDeliveryDate { get; set; }

	/// <summary>
	/// Non-nullable count that defaults to 0; nothing here rejects negative values.
	/// </summary>
	public int NumberOfParcel { get; set; }
	public Guid? FreightRouteId { get; set; }
	public Guid? TransportId { get; set; }
	public Guid? CourierConsentId { get; set; }
	public Guid? CourierId { get; set; }

	/// <summary>
	/// Three independent nullable flags; this class does not force exactly one of them to be true.
	/// </summary>
	public bool? IsLocal { get; set; }
	public bool? IsNational { get; set; }
	public bool? IsInternational { get; set; }

	/// <summary>
	/// Direction flags are independent too, so inbound, outbound and both-ways can all be set or
	/// all be null.
	/// </summary>
	public bool? IsInbound { get; set; }
	public bool? IsOutbound { get; set; }
	public bool? IsBothWays { get; set; }


	public Guid? DispatcherConsentId { get; set; }
	public Guid? DispatcherId { get; set; }

	/// <summary>
	/// Both address references are non-nullable Guids, so an entity built without setting them
	/// carries Guid.Empty rather than null.
	/// </summary>
	public Guid PickupAddressId { get; set; }
	public Guid? ReceiverConsentId { get; set; }
	public Guid? ReceiverId { get; set; }
	public Guid DeliveryAddressId { get; set; }

	public string? ImagePath { get; set; }
	public string? Icon { get; set; }
	public InfographicType Infographic { get; set; }


	public Guid? PrivacyPolicyId { get; set; }


	/// <summary>
	/// Proposer, transaction and object affiliation each follow the same triple: a consent
	/// reference, the affiliated record's id and a numeric key.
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
	/// Declared as a jsonb column, so PostgreSQL accepts the string only if it holds valid JSON.
	/// </summary>
	[Column(TypeName = "jsonb")]
	public string? Route { get; set; }
	/// <summary>
	/// Npgsql point values for the start, current and end positions.
	/// </summary>
	public NpgsqlPoint? StartLocation { get; set; }
	public NpgsqlPoint? CurrentLocation { get; set; }
	public NpgsqlPoint? EndLocation { get; set; }
	/// <summary>
	/// Holds a PostgreSQL line segment with two endpoints, not a numeric length.
	/// </summary>
	public NpgsqlLSeg? Distance { get; set; }
	public Guid? GeoLocationId { get; set; }

	// IFlexDataRoute
	[Column(TypeName = "jsonb")]
	public Dictionary<string, object>? ExtendedData { get; set; }
	/// <summary>
	/// Message-routing fields: exchange, routing key, headers kept as one string, priority, reply
	/// queue, persistence flag and expiry, all optional.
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

	public Guid? ParentCorrelationId { get; set; }
	public Guid? CorrelationId { get; set; }
	public Guid? TrackingNumber { get; set; }

	public Guid? ActionId { get; set; }
	public Guid? EventId { get; set; }
	public Guid? ActivityId { get; set; }
	public Guid? ContractId { get; set; }
	/// <summary>
	/// Plain int that defaults to 0, kept beside the CurrentStatusId reference; nothing here ties
	/// the two together.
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
	/// Version and SyncId are marked database-generated on insert, like CollectToDeliverNo.
	/// </summary>
	[DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
	public int Version { get; set; }

	[DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
	public int SyncId { get; set; }
	public bool IsBroadcast { get; set; }
	/// <summary>
	/// Non-nullable, so an unassigned Timestamp reads DateTime.MinValue.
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
	/// Protected, so only derived types can construct it; it adds nothing beyond calling the base
	/// constructor.
	/// </summary>
	protected CollectToDeliverCommonBase() : base()
	{
	}
}
