/*
 * Defines the abstract base for an international hub record, holding the columns for concrete
 * subclasses. It combines hub-specific data with the same consent, messaging, state, approval and
 * audit block that the freight trip base carries. The hub-specific data covers route and transport
 * links, courier, dispatcher and receiver parties, pickup and delivery addresses, direction flags,
 * a parcel count and location points. Every member is an auto-property, so the class stores values
 * and enforces no rule between them.
 */
namespace FenlaLin.Domain.Entities.FreightManagement
{
    using System.Collections.Generic;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using FenlaLin.Domain.Enums;
    using FenlaLin.Domain.Entities.Base;
    using FenlaLin.Domain.Entities.FreightManagement.Interface;
    using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
    using FenlaLin.Domain.Entities.CategoryManagement;
    using FenlaLin.Domain.Entities.CategoryManagement.Interface;
    using FenlaLin.Domain.Entities.StateManagement.Interface;
    using NpgsqlTypes;

    public abstract class InternationalHubCommonBase : MainSubCategoryBaseEntity, IInternationalHub
    {
        #region Entity Key
        /// <summary>
        /// Read-only per type and distinct from the freight trip key, so the two record types
        /// report different keys.
        /// </summary>
        public override int EntityKey => 40303;
        #endregion

        #region Base
        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Identity-generated, so the database assigns the number on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int InternationalHubNo { get; set; }

        public Guid? FreightRouteId { get; set; }

        public Guid? TransportId { get; set; }

        public Guid? CourierConsentId { get; set; }

        public Guid? CourierId { get; set; }

        /// <summary>
        /// The six scope and direction flags are independent nullable booleans; this class does not
        /// stop IsInbound, IsOutbound and IsBothWays from all being true or all being null.
        /// </summary>
        public bool? IsLocal { get; set; }

        public bool? IsNational { get; set; }

        public bool? IsInternational { get; set; }

        public bool? IsInbound { get; set; }

        public bool? IsOutbound { get; set; }

        public bool? IsBothWays { get; set; }

        public Guid? DispatcherConsentId { get; set; }

        public Guid? DispatcherId { get; set; }

        /// <summary>
        /// PickupAddressId and DeliveryAddressId are non-nullable Guids, unlike the party ids
        /// around them, so an unset address reads as Guid.Empty rather than null.
        /// </summary>
        public Guid PickupAddressId { get; set; }

        public Guid? ReceiverConsentId { get; set; }

        public Guid? ReceiverId { get; set; }

        public Guid DeliveryAddressId { get; set; }

        /// <summary>
        /// Non-nullable, so a new hub starts at 0 parcels until set.
        /// </summary>
        public int TotalParcel { get; set; }

        public string Comment { get; set; }

        public int? CommentLingoKey { get; set; }

        /// <summary>
        /// The only string here annotated as nullable, so under nullable reference types it alone
        /// signals that null is expected.
        /// </summary>
        public string? ImagePath { get; set; }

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
        /// Raw JSON text in a jsonb column; nothing here parses it or ties it to the start, current
        /// and end points below.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string Route { get; set; }

        public NpgsqlPoint? StartLocation { get; set; }

        public NpgsqlPoint? CurrentLocation { get; set; }

        public NpgsqlPoint? EndLocation { get; set; }

        /// <summary>
        /// A line segment rather than a number, so a reader must compute any length from its two
        /// end points.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }

        public Guid? GeoLocationId { get; set; }

        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        public string ExchangeName { get; set; }

        public string RoutingKey { get; set; }

        public string Headers { get; set; }

        public string MessageType { get; set; }

        public int? Priority { get; set; }

        public string ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        /// <summary>
        /// A DateTime rather than a DateTimeOffset, so the value carries no offset of its own.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public int? AccountingKey { get; set; }

        public Guid? ParentCorrelationId { get; set; }

        //internal track
        //affiliations
        // create-new / update-existed
        public Guid? CorrelationId { get; set; }

        //internal traceId for segradation
        // create-new / use-existed
        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }

        //profiles
        public Guid? EventId { get; set; }

        //profiles
        public Guid? ActivityId { get; set; }

        //profiles
        public Guid? ContractId { get; set; }

        //build from CommStatus vs Status
        public int CurrentState { get; set; }

        //local only
        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

        //derivative columns
        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Version and SyncId are identity values that the database assigns on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Non-nullable; an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        //USER
        public Guid? CreatedByUserId { get; set; }

        public Guid? ModifiedByUserId { get; set; }

        //EMPLOYEE
        public Guid? CreatedByEmployeeId { get; set; }

        //EMPLOYER
        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
        #endregion
    }
}
