/*
 * Holds the shared columns for a role claim. It extends ASP.NET Core Identity's
 * IdentityRoleClaim<Guid>, which supplies RoleId, ClaimType and ClaimValue, and adds numbering,
 * scheduling, messaging, correlation, approval, sync and audit fields. RoleClaimCommon,
 * RoleClaimCommonDto, RoleClaimCommonModel and RoleClaimCommonShortDto all derive from it, so a
 * column added here appears in each. The database assigns SeqNo, which joins the fixed EntityKey
 * to form ObjectKey and ObjectNo.
 */
using Microsoft.AspNetCore.Identity;
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.UserManagement
{
	public abstract class RoleClaimCommonBase : IdentityRoleClaim<Guid>, IRoleClaim, IMainSubCategoryBaseEntityBase<int>
	{
		/// <summary>
		/// Overrides the Identity base key, which stays an int even though RoleId is a Guid.
		/// </summary>
		public override int Id { get; set; }

		/// <summary>
		/// The database assigns this on insert, so an unsaved instance reads 0, which gives
		/// ObjectKey 1077000000000 and ObjectNo 10770-00000000.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int SeqNo { get; set; }

		/// <summary>
		/// Derived from EntityKey and SeqNo; the database computes the stored column. Example: with
		/// EntityKey 10770 and SeqNo 42, ObjectKey is 1077000000042. The setter keeps only the low
		/// eight digits, so SeqNo must stay below 100000000 to round-trip.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Computed)]
		public long ObjectKey { get => EntityKey * 100_000_000L + SeqNo; set => SeqNo = (int)(value % 100_000_000L); }
		/// <summary>
		/// Built on each read and not stored. EntityKey 10770 with SeqNo 42 gives 10770-00000042;
		/// D8 pads to at least eight digits, so a larger SeqNo makes a longer string.
		/// </summary>
		[NotMapped]
		public string ObjectNo { get => $"{EntityKey:D5}-{SeqNo:D8}"; }

		public Guid? CompanyId { get; set; }

		/// <summary>
		/// Fixed for this class and get-only, so it cannot be assigned; it supplies the leading
		/// part of ObjectKey and the first five digits of ObjectNo.
		/// </summary>
		public int EntityKey => 10770;

		public long? SubcategoryTypeId { get; set; }

		public string? ImagePath { get; set; }
		public string? Icon { get; set; }
		public InfographicType Infographic { get; set; }


		public Guid? PrivacyPolicyId { get; set; }


		[DataType("timestamptz")]
		public DateTimeOffset? StartDateTime { get; set; }

		[DataType("timestamptz")]
		public DateTimeOffset? EndDateTime { get; set; }

		public string? TimeZoneId { get; set; }

		public bool IsAllDayEvent { get; set; }

		/// <summary>
		/// Stored separately from StartDateTime and TimeZoneId; nothing in this class derives one
		/// from the others.
		/// </summary>
		public DateTimeOffset? StartUtc { get; set; }

		public DateTimeOffset? EndUtc { get; set; }

		/// <summary>
		/// The dictionary is stored as a single JSON value, so its keys do not become separate
		/// columns.
		/// </summary>
		[Column(TypeName = "jsonb")] //Only Postgres
		public Dictionary<string, object?>? ExtendedData { get; set; } //External & Internal


		public string? ExchangeName { get; set; }
		public string? RoutingKey { get; set; }
		public string? Headers { get; set; }
		public string? MessageType { get; set; }
		public int? Priority { get; set; } // 0-9 (0 = lowest priority)
		public string? ReplyToQueue { get; set; }
		/// <summary>
		/// Nullable, but a new instance starts at false rather than null; IsRequisite and
		/// IsApproved below work the same way.
		/// </summary>
		public bool? IsPersisted { get; set; } = false;

		[DataType("timestamptz")]
		public DateTime? ExpirationTime { get; set; } // For message expiration


		public int? AccountingKey { get; set; }


		public Guid? ParentCorrelationId { get; set; }
		public Guid? CorrelationId { get; set; }
		public Guid? TrackingNumber { get; set; }


		/// <summary>
		/// مشخص کردن کنش(قابلیت) مربوطه
		/// </summary>
		public Guid? ActionId { get; set; } //Action

		public Guid? EventId { get; set; } //Evnet
		public Guid? ActivityId { get; set; }

		public Guid? ContractId { get; set; }

		public int CurrentState { get; set; } = 0; //وضعیت

		public Guid? CurrentStatusId { get; set; }

		public Guid? CurrentCommStatusId { get; set; }
		public Certification Certification { get; set; }

		public bool? IsRequisite { get; set; } = false;


		public bool? IsApproved { get; set; } = false;

		[DataType("timestamptz")]
		public DateTime? ApprovedOn { get; set; }

		public Guid? ApprovedByEmployeeId { get; set; }
		public Guid? ApprovedByEmployerId { get; set; }


		/// <summary>
		/// Version and SyncId are both assigned by the database on insert rather than set in code.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int Version { get; set; }

		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int SyncId { get; set; }

		public bool IsBroadcast { get; set; } = false;

		public DateTime Timestamp { get; set; }
		public bool IsDownload { get; set; }
		public bool IsDeltaServe { get; set; } = false;


		public Guid? CreatedByEmployeeId { get; set; }
		public Guid? CreatedByEmployerId { get; set; }

		public Guid? ModifiedByEmployeeId { get; set; }
		public Guid? ModifiedByEmployerId { get; set; }


		public long? SubcategoryId { get; set; }

		public NpgsqlPoint? Location { get; set; }

		public string? Name { get; set; }
		public long? NameLingoKey { get; set; }

		public string? Title { get; set; }
		public long? TitleLingoKey { get; set; }


		/// <summary>
		/// All the status flags in this block start false, so a new claim is inactive, not default
		/// and unlocked until they are set.
		/// </summary>
		public bool IsActive { get; set; } = false;

		public bool IsDefault { get; set; } = false;

		public bool IsBin { get; set; } = false;

		public bool Deleted { get; set; } = false;

		public bool IsLock { get; set; } = false;

		/// <summary>
		/// Non-nullable, so an instance that never sets it keeps DateTime.MinValue.
		/// </summary>
		public DateTime CreatedOn { get; set; }

		public DateTime? ModifiedOn { get; set; }
	}
}
