/*
 * Declares the columns of an integrated travel service once, so the EF entity, its full and short
 * DTOs and the plain model all share them by inheritance. It holds a category and identity number,
 * mode-of-travel flags, capacity and a PostgreSQL geometric footprint, and consent and affiliation
 * ids. It also holds scheduling times, message-routing metadata, correlation ids, state and
 * approval fields, and sync and audit data. Adding or renaming a property here changes the table,
 * the DTOs and the model together.
 */
using NpgsqlTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.TravelManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.TravelManagement
{

	public abstract class IntegratedTravelServiceCommonBase : MainSubCategoryBaseEntity
		, IIntegratedTravelService, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation
		, ITimeDuration, ITime, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus
		, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
	{
		/// <summary>
		/// A fixed constant for this type; the DTOs and the model inherit it, so they report the
		/// same value as the entity.
		/// </summary>
		public override int EntityKey => 40403;

		public long? SubcategoryTypeId { get; set; }
		/// <summary>
		/// EF Core treats this as generated on insert: if it is left at 0, the database supplies
		/// the number, which is read back after saving.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int IntegratedTravelServiceNo { get; set; }
		public Guid? ZoneId { get; set; }
		public Guid? SellerId { get; set; }

		/// <summary>
		/// These flags are three-state, so null means the mode was never set rather than false, and
		/// several may be true at once.
		/// </summary>
		public bool? IsRoadway { get; set; }
		public bool? IsCycleway { get; set; }
		public bool? IsFootway { get; set; }
		public bool? IsBridleway { get; set; }
		public bool? IsRailway { get; set; }
		public bool? IsWaterway { get; set; }
		public bool? IsAirway { get; set; }
		public bool? IsIntermodalRoute { get; set; }

		/// <summary>
		/// Both are plain ints that default to 0, and nothing in this class checks that
		/// MinAttendees does not exceed MaxAttendees.
		/// </summary>
		public int MaxAttendees { get; set; }
		public int MinAttendees { get; set; }
		public string ImagePath { get; set; }
		public string Icon { get; set; }
		public InfographicType Infographic { get; set; }
		/// <summary>
		/// These map through Npgsql to PostgreSQL geometric types: a polygon footprint, a centre
		/// point, and for MaxDistance a line segment with two end points rather than a single
		/// number.
		/// </summary>
		public NpgsqlPolygon? ArialPlan2D { get; set; }
		public decimal? GeoLocalRadius { get; set; }
		public NpgsqlPoint? CenterPoint { get; set; }
		public NpgsqlLSeg? MaxDistance { get; set; }
		/// <summary>
		/// Stored as jsonb, so PostgreSQL rejects the row if a non-null string here is not valid
		/// JSON.
		/// </summary>
		[Column(TypeName = "jsonb")]
		public string AdministrativeData { get; set; }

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
		/// Start, end, duration and the UTC pair are independent properties; none is computed from
		/// another in this class, so callers must keep them consistent.
		/// </summary>
		[DataType("timestamptz")]
		public DateTimeOffset? StartDateTime { get; set; }
		[DataType("timestamptz")]
		public DateTimeOffset? EndDateTime { get; set; }
		public TimeSpan? TimeDuration { get; set; }
		public int? NumberOfSlots { get; set; }
		public int? NumberOfShifts { get; set; }
		public string TimeZoneId { get; set; }
		public bool IsAllDayEvent { get; set; }
		public DateTimeOffset? StartUtc { get; set; }
		public DateTimeOffset? EndUtc { get; set; }

		/// <summary>
		/// Npgsql serialises the dictionary into a jsonb column, while Headers below is a plain
		/// text column.
		/// </summary>
		[Column(TypeName = "jsonb")]
		public Dictionary<string, object> ExtendedData { get; set; }
		public string ExchangeName { get; set; }
		public string RoutingKey { get; set; }
		public string Headers { get; set; }
		public string MessageType { get; set; }
		public int? Priority { get; set; }
		public string ReplyToQueue { get; set; }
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
		/// <summary>
		/// Non-nullable, so an unset value is DateTime.MinValue rather than null.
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
	}
}
