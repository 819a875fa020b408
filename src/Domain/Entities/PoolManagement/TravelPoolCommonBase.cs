/*
 * Declares the shared columns of a travel pool as an abstract entity deriving from
 * MainSubCategoryBaseEntity and implementing ITravelPool; apart from a constant EntityKey it holds
 * data only. Besides the consent, messaging, state, approval, sync and audit groups also found in
 * BanquetCommonBase, it carries a travel route id, transport flags, a jsonb route, PostgreSQL
 * point and segment geometry, and a schedule given both as offset-aware bounds with a time zone id
 * and as separate UTC values. TravelPoolCommon adds navigations keyed by these ids, and
 * TravelPoolCommonDto adds short DTOs under the same names.
 */
using System;
using System.Collections.Generic;


using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using NpgsqlTypes;

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.PoolManagement.Interface;
using FenlaLin.Domain.Enums;


namespace FenlaLin.Domain.Entities.PoolManagement
{
    public abstract class TravelPoolCommonBase : MainSubCategoryBaseEntity, ITravelPool
    {
        /// <summary>
        /// Returns the constant 19403 for every instance, which differs from the 90403 used by
        /// BanquetCommonBase; the getter has no setter and reads no state.
        /// </summary>
        public override int EntityKey => 19403;
        //-----------------------------------------------------------------------------
        //--
        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// TravelRouteId is the key named by the ForeignKey attribute on
        /// TravelPoolCommon.TravelRoute.
        /// </summary>
        public Guid? TravelRouteId { get; set; }

        public bool? IsTransitHub { get; set; }

        public bool? IsLocationTracking { get; set; }

        public int MaxAttendees { get; set; }

        public int MinAttendees { get; set; }

        public string? Icon { get; set; }

        /// <summary>
		/// [Optional]
		/// </summary>
		public InfographicType Infographic { get; set; } = InfographicType.Normal;

        /// <summary>
        /// IsPublicTransport and IsVanpool start as false but are nullable, so a caller or a stored
        /// row can still set null, and readers should treat null separately from false.
        /// </summary>
        public bool? IsPublicTransport { get; set; } = false;

        public bool? IsVanpool { get; set; } = false;


        public Guid? PrivacyPolicyId { get; set; }
        //--
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public long? ProposerKey { get; set; }

        //--
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }

        //--
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }


        //--
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }

        //--
        public NpgsqlPoint? StartLocation { get; set; }
        /// <summary>
        /// Each location is a nullable PostgreSQL point, so StartLocation, CurrentLocation and
        /// EndLocation can each be absent independently.
        /// </summary>
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }

        /// <summary>
        /// Distance is a PostgreSQL line segment holding two end points rather than a number, so
        /// any length has to be computed from those points.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }

        public Guid? GeoLocationId { get; set; }
        //--
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }

        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }

        /// <summary>
        /// TimeDuration is stored next to the bounds rather than derived from them: a start of
        /// 09:00 and an end of 11:30 on the same offset match a duration of 02:30 only if the
        /// caller sets that value.
        /// </summary>
        public TimeSpan? TimeDuration { get; set; }

        public int? NumberOfSlots { get; set; }

        public int? NumberOfShifts { get; set; }

        /// <summary>
        /// TimeZoneId is a plain string, and this class does not check whether it names a known
        /// zone.
        /// </summary>
        public string? TimeZoneId { get; set; }

        public bool IsAllDayEvent { get; set; } = false;

        /// <summary>
        /// StartUtc and EndUtc are separate from StartDateTime and EndDateTime and are not computed
        /// from them here, so whoever writes one pair must also write the other to keep them in
        /// step.
        /// </summary>
        public DateTimeOffset? StartUtc { get; set; }

        public DateTimeOffset? EndUtc { get; set; } 


        /// <summary>
        /// ExtendedData is stored as a single jsonb column, so keys can be added without a schema
        /// change; its values are typed object, so their runtime types after a read depend on the
        /// JSON deserializer.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        //--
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

        //--
        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        /// <summary>
        /// CurrentState is a non-nullable int that reads 0 until it is set.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

        //--
        /// <summary>
		/// [Optional]
		/// </summary>
		public Certification Certification { get; set; } = Certification.None;

        /// <summary>
        /// [Optional]
        /// </summary>
        public bool? IsRequisite { get; set; } = false;

        //--
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        //--
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Like Version, SyncId is marked as database-generated identity, so the database assigns
        /// it on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; } = false;

        /// <summary>
        /// Timestamp is a non-nullable DateTime, so it carries DateTime.MinValue when it is never
        /// set.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; } = false;

        public bool IsDeltaServe { get; set; } = false;


        //--
        public Guid? CreatedByUserId { get; set; }

        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }


        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
    }
}
