/*
 * Defines the scalar columns shared by every sport authority shape; the mapped entity, its full
 * and short DTOs and the model all derive from this abstract class. The long interface list is met
 * by these properties, which fall into numbering, message routing, correlation and tracking,
 * state, approval, data synchronization and audit ids. Every reference id is nullable, so a record
 * can exist with none of them set. The database fills SportAuthorityNo, Version and SyncId on
 * insert, so a new object holds 0 in each until it is saved. Navigation objects are left to
 * subclasses, which pair each id here with its related record.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SportsManagement
{
    public abstract class SportAuthorityCommonBase : MainSubCategoryBaseEntity,
        ISportAuthority,
        INavigationAccessPath,
        IObjectAffiliation,
        ITransactionAffiliation,
        IProposerAffiliation,
        IFlexDataRoute,
        ITransitRoute,
        ICorrelation,
        ITrack,
        IMassTransitRoute,
        ITransactionStatus,
        IStateFul,

        IPrimaryDecisionBox,
        IApprobationBase,
        IDataSynchronization,
        IUserBase,
        IEmployeeBase
    {
        /// <summary>
        /// Returns the same fixed value for every instance, overriding the base entity's key.
        /// </summary>
        public override int EntityKey => 20208;
        /// <summary>
        /// Stored as long? while the other reference ids here are Guid?. SportAuthorityCommon uses
        /// it for its SubcategoryType link.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// use for numbering transaction not branded
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SportAuthorityNo { get; set; }
        public Guid? SportId { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// Message holds text directly, and MessageLingoKey is an optional int beside it; neither
        /// is derived from the other here.
        /// </summary>
        public int? MessageLingoKey { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        /// <summary>
        /// Proposer, transaction and object each come as a consent id, a Guid id and a numeric key.
        /// All are optional and set independently.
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
        /// Stored in a single jsonb column, so any key/value pairs fit without schema changes; it
        /// stays null until assigned.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }
        /// <summary>
        /// e.g dmc.pending
        /// </summary>        
        public string ExchangeName { get; set; }
        /// <summary>
        /// These routing fields are plain columns. Headers is one string rather than a collection,
        /// so any structure inside it depends on whatever code writes it.
        /// </summary>
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        /// <summary>
        /// e.g dmc message type
        /// </summary>
        public string MessageType { get; set; }
        /// <summary>
        /// Priority, IsPersisted and ExpirationTime are nullable, so null means not set rather than
        /// zero, false or a default time.
        /// </summary>
        public int? Priority { get; set; }
        /// <summary>
        /// e.g dmc.requests
        /// </summary>
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }
        /// <summary>
        /// ParentCorrelationId and CorrelationId are separate optional Guids; nothing in this class
        /// sets or checks one from the other.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// CurrentState is a non-nullable int, so a new record starts at 0, while CurrentStatusId
        /// and CurrentCommStatusId start null.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        /// <summary>
        /// The four Is flags are independent nullable bools; nothing here keeps them mutually
        /// exclusive.
        /// </summary>
        public bool? IsAccount { get; set; }
        public bool? IsGoods { get; set; }
        public bool? IsService { get; set; }
        public bool? IsProduct { get; set; }
        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }
        /// <summary>
        /// IsApproved, ApprovedOn and the two approver ids are separate fields; setting one does
        /// not fill the others.
        /// </summary>
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// use for data synchronization
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /// <summary>
        /// use for data synchronization
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// use for data synchronization
        /// </summary>
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// use for data synchronization
        /// </summary>
        public DateTime Timestamp { get; set; }
        /// <summary>
        /// use for data synchronization 
        /// </summary>
        public bool IsDownload { get; set; }
        /// <summary>
        /// use for data synchronization
        /// </summary>
        public bool IsDeltaServe { get; set; }
        /// <summary>
        /// Audit ids: creation and modification each get a user id plus an employee and employer
        /// id. SportAuthorityCommon pairs each of them with its navigation.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }
}
