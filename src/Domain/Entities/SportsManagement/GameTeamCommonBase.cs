/*
 * Holds the stored fields of a game team shared by its entity, DTO and model forms: attendance
 * limits, scheduling, message routing data, correlation and tracking ids, and approval and audit
 * keys. References are kept as nullable Guid or long keys. GameTeamCommon turns most of them into
 * navigations through ForeignKey attributes that name these properties, so renaming a key here
 * must be matched there.
 */
namespace FenlaLin.Domain.Entities.SportsManagement
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel.DataAnnotations;
    using FenlaLin.Domain.Entities.SportsManagement.Interface;
    using FenlaLin.Domain.Entities.JobManagement;
    using FenlaLin.Domain.Entities.UserManagement;
    using FenlaLin.Domain.Entities.CategoryManagement;
    using FenlaLin.Domain.Enums;
    using FenlaLin.Domain.Interfaces;
    using FenlaLin.Domain.Entities.Base;

    public abstract class GameTeamCommonBase : MainSubCategoryBaseEntity, IGameTeam
    {
        /// <summary>
        /// Fixed value overriding the base member; every instance returns the same number whatever
        /// its data.
        /// </summary>
        public override int EntityKey => 20228;

        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Marked as a database-generated identity, so the store assigns the number when the row is
        /// inserted.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int GameTeamNo { get; set; }

        public int MaxAttendees { get; set; }

        public int MinAttendees { get; set; }

        public string Icon { get; set; }

        public InfographicType Infographic { get; set; }

        public Guid? PrivacyPolicyId { get; set; } = default;

        /// <summary>
        /// Proposer, transaction and object each pair a consent key with a Guid id and a long key.
        /// Only the consent keys have navigations in GameTeamCommon.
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
        /// Local start and end carry the timestamptz data type name. TimeZoneId, StartUtc and
        /// EndUtc are separate fields, and this type does not derive any of them from the others.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; } = default;
        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; } = default;
        public string TimeZoneId { get; set; }
        public bool IsAllDayEvent { get; set; }
        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }

        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; } = default;

        /// <summary>
        /// Message routing metadata: exchange, routing key, headers held as one string, message
        /// type, priority, reply queue and persistence flag. The nullable ones may be left unset.
        /// </summary>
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

        /// <summary>
        /// Version and SyncId are also database-generated identity columns, filled by the store on
        /// insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        public System.DateTime Timestamp { get; set; }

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
