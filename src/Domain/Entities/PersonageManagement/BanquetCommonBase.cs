/*
 * Declares the shared columns of a banquet record as an abstract entity that derives from
 * MainSubCategoryBaseEntity and implements IBanquet; apart from a constant EntityKey it holds data
 * only. The properties fall into groups: attendance limits and display settings, a PostgreSQL
 * polygon and JSON payloads, proposer, transaction and object references each paired with a
 * consent id, messaging fields, state and status references, approval, database-generated counters
 * with sync flags, and creator and modifier ids. Reference ids are nullable Guids, so a row can be
 * stored before any linked record exists.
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
using FenlaLin.Domain.Entities.PersonageManagement.Interface;
using FenlaLin.Domain.Enums;


namespace FenlaLin.Domain.Entities.PersonageManagement
{
    public abstract class BanquetCommonBase : MainSubCategoryBaseEntity, IBanquet
    {
        /// <summary>
        /// Returns the constant 90403 for every instance, overriding the inherited member; the
        /// getter has no setter and reads no state.
        /// </summary>
        public override int EntityKey => 90403;



        public long? SubcategoryTypeId { get; set; }



        // Key (Identifies the Banquet number)
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int BanquetNo { get; set; }

        public Guid? ClassLevelId { get; set; } = default!;

        public Guid? DinerOwnerConsentId { get; set; }
        public Guid? DinerOwnerId { get; set; }

        /// <summary>
        /// Both attendee limits are plain ints, so an unset limit reads as 0 rather than null.
        /// </summary>
        public int MaxAttendees { get; set; }

        public int MinAttendees { get; set; }

        public string? Icon { get; set; }

        /// <summary>
		/// [Optional]
		/// </summary>
		public InfographicType Infographic { get; set; } = InfographicType.Normal;

        /// <summary>
        /// The boundary representation (BREP) of the mapping area constituting the space plan, that is the 2D projection of the 3D building area (WGS84 / Pseudo-Mercator - Spherical Mercator, Google Maps / Coordinate Reference System (CRS): WGS84 / Pseudo-Mercator - Spherical Mercator, Google Maps).
        /// </summary>
        public NpgsqlPolygon? SpacePlan2D { get; set; }

        /// <summary>
        /// Stored as a PostgreSQL jsonb column, so the text must be valid JSON when it is saved;
        /// this class never parses it.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? AdministrativeData { get; set; }


        public Guid? PrivacyPolicyId { get; set; }
        //--
        public Guid? ProposerConsentId { get; set; }
        /// <summary>
        /// The proposer is held as a Guid id plus a long key, and the transaction and object groups
        /// below follow the same pairing next to their own consent ids.
        /// </summary>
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
        public Dictionary<string, object>? ExtendedData { get; set; }

        //--
        public string? ExchangeName { get; set; }

        /// <summary>
        /// RoutingKey, Headers, MessageType, Priority, ReplyToQueue and IsPersisted sit beside
        /// ExchangeName as independent nullable values; Headers is a single string, so a whole set
        /// of headers has to be encoded into it by the caller.
        /// </summary>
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
        /// CurrentState is a non-nullable int that reads 0 until set, while the status references
        /// beside it are nullable ids that may stay empty.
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
        /// Like Version just above, SyncId is marked as database-generated identity, so the
        /// database assigns it when the row is inserted rather than the application.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; } = false;

        /// <summary>
        /// Timestamp is a non-nullable DateTime, so an entity that never sets it carries
        /// DateTime.MinValue instead of null.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; } = false;

        public bool IsDeltaServe { get; set; } = false;


        //--
        public Guid? CreatedByUserId { get; set; }

        /// <summary>
        /// Creator and modifier are each recorded three ways, as user, employee and employer ids,
        /// all optional and set independently of one another.
        /// </summary>
        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }


        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
    }
}
