/*
 * Holds the scalar columns behind a customer and is shared by the derived entity. These cover name
 * and identity data, the key columns that CustomerCommon's navigations name, a time window,
 * message-routing fields, correlation and tracking ids, state and approval flags, versioning and
 * sync data, and audit ids. The class is abstract and has only auto-properties, so it holds no
 * logic; its many interfaces are met by these properties alone. Three integers are marked as
 * store-generated identities, so the database assigns their values on insert. The date columns
 * carry a "timestamptz" data-type tag, and ExtendedData is mapped to a "jsonb" column, which are
 * PostgreSQL type names.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.ClientManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.ClientManagement
{
    public abstract class CustomerCommonBase : MainSubCategoryBaseEntity
        , ICustomer, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation
        , IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITime
        , FenlaLin.Domain.Models.ModelCollection.ITransactionStatus, IStateFul, IApprobationBase
        , IDataSynchronization, IVersion, IUserBase, IEmployeeBase
    {
        public Guid? CustomerConsentId { get; set; }

        /// <summary>
        /// A fixed per-type constant returned for every customer instance.
        /// </summary>
        public override int EntityKey => 10802;

        /// <summary>
        /// The only key in this class typed `long?`. The derived SubcategoryType navigation depends
        /// on it.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Marked as generated by the database on insert, so a value set in code before saving is
        /// not the source of the stored number.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int CustomerNo { get; set; }
        public byte[]? ProfilePicture { get; set; }
        public Guid? CourtesyTitleId { get; set; }
        /// <summary>
        /// Each name part comes as plain text, a nullable LingoKey and a phonetic spelling, all
        /// optional.
        /// </summary>
        public string? FirstName { get; set; }
        public int? FirstNameLingoKey { get; set; }
        public string? PhoneticFirstName { get; set; }
        public string? MiddleName { get; set; }
        public int? MiddleNameLingoKey { get; set; }
        public string? PhoneticMiddleName { get; set; }
        public string? LastName { get; set; }
        public int? LastNameLingoKey { get; set; }
        public string? PhoneticLastName { get; set; }
        public bool? IsIdentityVerified { get; set; }
        public bool? IsAddressVerified { get; set; }
        /// <summary>
        /// Contact and TrustRating are non-nullable ints, so an unset customer holds 0 rather than
        /// null.
        /// </summary>
        public int Contact { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public int TrustRating { get; set; }

        /// <summary>
        /// The proposer, transaction and object links each use three fields: a consent id, an
        /// entity id and a long key. All are nullable, so each affiliation may be wholly or partly
        /// absent.
        /// </summary>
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

        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }
        public string? TimeZoneId { get; set; }
        public bool IsAllDayEvent { get; set; }
        /// <summary>
        /// Nothing in this class derives StartUtc or EndUtc from StartDateTime and TimeZoneId.
        /// Whoever sets one pair must set the other. These two also lack the timestamptz tag.
        /// </summary>
        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }

        /// <summary>
        /// Mapped to a jsonb column, so arbitrary key and value pairs are stored in one field
        /// without schema changes.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }
        /// <summary>
        /// Message-routing settings stored per row as plain columns. Headers is a single string
        /// rather than a map.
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
        /// <summary>
        /// Correlation and parent correlation ids let related rows be grouped into chains.
        /// TrackingNumber is a separate Guid.
        /// </summary>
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

        /// <summary>
        /// Approval state: the flags are nullable, so unknown, false and true are distinct.
        /// ApprovedOn is a DateTime tagged timestamptz.
        /// </summary>
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Version and SyncId are both database-generated identities, assigned on insert like
        /// CustomerNo.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Timestamp is a non-nullable DateTime without the timestamptz tag, so it defaults to
        /// DateTime.MinValue when unset.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// Audit ids for user, employee and employer creators and modifiers, all nullable. They are
        /// the keys named by CustomerCommon's six audit navigations.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }
}
