/*
 * Holds the shared columns for a role. It extends ASP.NET Core Identity's IdentityRole<Guid>,
 * which supplies the Guid Id and Name, and adds the same numbering, messaging, approval, sync and
 * audit fields as the role-claim base, along with proposer, transaction and object affiliation
 * fields. RoleCommon, RoleCommonDto, RoleCommonModel and RoleCommonShortDto derive from it. The
 * database assigns SeqNo, which joins the fixed EntityKey 10764 to give ObjectKey and ObjectNo.
 */
using Microsoft.AspNetCore.Identity;
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.UserManagement
{
	public abstract class RoleCommonBase : IdentityRole<Guid>
	, IMainSubCategoryBaseEntityBase
	, IRole
	, IObjectAffiliation
	, ITransactionAffiliation
	, INavigationAccessPath
	, IProposerAffiliation
	{
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SeqNo { get; set; }


        /// <summary>
        /// Equals EntityKey times 100000000 plus SeqNo, so SeqNo 7 gives 1076400000007. The setter
        /// keeps only value % 100000000, here 7, and never changes EntityKey, so SeqNo must stay
        /// below 100000000 to round-trip.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        public long ObjectKey { get => EntityKey * 100_000_000L + SeqNo; set => SeqNo = (int)(value % 100_000_000L); }
        /// <summary>
        /// Computed on read and not mapped; SeqNo 7 gives 10764-00000007.
        /// </summary>
        [NotMapped]
        public string ObjectNo { get => $"{EntityKey:D5}-{SeqNo:D8}"; }

        public Guid? CompanyId { get; set; }

        /// <summary>
        /// The setter discards every assignment, so the value is always 10764 even though the
        /// property looks writable.
        /// </summary>
        public int EntityKey { get => 10764; set { } }
		public long? SubcategoryTypeId { get; set; }


		/// <summary>
		/// The database assigns this second number apart from SeqNo, and it plays no part in
		/// ObjectKey or ObjectNo.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int RoleNo { get; set; }



		public string? ImagePath { get; set; }
		public string? Icon { get; set; }
		public InfographicType Infographic { get; set; }


		public Guid? PrivacyPolicyId { get; set; }

		/// <summary>
		/// Who is the owner of this scene
		/// مشخص می کند که صاحب این مشخصات چه کسی است
		/// </summary>
		public Guid? ProposerConsentId { get; set; }
		/// <summary>
		/// The proposer, transaction and object affiliations each pair a consent id with a Guid id
		/// and a long key, and RoleCommon maps each consent id to an IConsent navigation.
		/// </summary>
		public Guid? ProposerId { get; set; }
		public long? ProposerKey { get; set; }

		/// <summary>
		/// Who is the owner of the communication channel
		/// مشخص می کند که چه کسی صاحب این ارتباط است
		/// </summary>
		public Guid? TransactionConsentId { get; set; }
		public Guid? TransactionId { get; set; }    //TransactionId (Broker)
		public long? TransactionKey { get; set; }    //TransactionKey (Broker)

		public Guid? ObjectConsentId { get; set; }
		public Guid? ObjectId { get; set; }
		/// <summary>
		/// This is separate from the computed ObjectKey: it is set directly and plays no part in
		/// that key.
		/// </summary>
		public long? ObjectAffiliationKey { get; set; }


		/// <summary>
		/// The dictionary is kept in PostgreSQL as one jsonb value, not as separate columns.
		/// </summary>
		[Column(TypeName = "jsonb")] //Only Postgres
		public Dictionary<string, object?>? ExtendedData { get; set; } //External & Internal



		public string? ExchangeName { get; set; }
		public string? RoutingKey { get; set; }
		public string? Headers { get; set; }
		public string? MessageType { get; set; }
		public int? Priority { get; set; } // 0-9 (0 = lowest priority)
		public string? ReplyToQueue { get; set; }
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
		/// Version and SyncId are assigned by the database on insert, not set in code.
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

		public Guid? RoleTypeId { get; set; }

		public long? SubcategoryId { get; set; }

		public NpgsqlPoint? Location { get; set; }

		/// <summary>
		/// Name itself comes from IdentityRole, so only its lingo key is declared here.
		/// </summary>
		public long? NameLingoKey { get; set; }

		public string? Title { get; set; }
		public long? TitleLingoKey { get; set; }


		/// <summary>
		/// The flags in this block start false, so a new role is inactive, not default and unlocked
		/// until they are set.
		/// </summary>
		public bool IsActive { get; set; } = false;

		public bool IsDefault { get; set; } = false;

		public bool IsBin { get; set; } = false;  //عدم نمایش

		public bool Deleted { get; set; } = false;

		public bool IsLock { get; set; } = false;

		public DateTime CreatedOn { get; set; }

		public DateTime? ModifiedOn { get; set; }
	}
}
