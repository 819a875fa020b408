using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Drawing;
using Npgsql;
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.DiaryManagement;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SportsManagement
{
    // 0. The abstract base class : GameGearCommonBase
    // It inherits from the MainSubCategoryBaseEntity class and implements the IGameGear, IEmployeeBase, IUserBase and ITransactionStatus interfaces.
    public abstract class GameGearCommonBase : MainSubCategoryBaseEntity, IGameGear, IEmployeeBase, IUserBase, ITransactionStatus
    {

        /// <summary>
        /// A fixed constant for this type. The entity, the DTO, the short DTO and the client Model
        /// all inherit it, so every GameGear variant reports the same key.
        /// </summary>
        public override int EntityKey => 20239;

        #region IApprobation
        #endregion

        #region IInstallation
        // Core Properties
        public long? SubcategoryTypeId { get; set; }
        // Thumbnail and Icon Properties
        public byte[]? Thumbnail { get; set; }
        /// <summary>
        /// Both Thumbnail and Icon are optional. Thumbnail holds raw bytes and Icon holds text, so
        /// either may be null on its own.
        /// </summary>
        public string? Icon { get; set; }

        // Media and Infographic Properties
        public InfographicType Infographic { get; set; }
        #endregion IInstallation

        #region INavigationAccessPath
        #endregion INavigationAccessPath

        #region IObjectAffiliation
        /// <summary>
        /// Consent and affiliation keys come in groups: a consent id, a target id and a long key.
        /// Every one is nullable, so an object may carry none, some or all of them.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }
        /// <summary>
        /// Paired with the ProposerConsent navigation property in GameGearCommon. ProposerId and
        /// ProposerKey have no navigation property and stay plain values.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public long? ProposerKey { get; set; }
        /// <summary>
        /// Paired with the TransactionConsent navigation property. TransactionId and TransactionKey
        /// are plain values with no foreign key attached.
        /// </summary>
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }

        /// <summary>
        /// Paired with the ObjectConsent navigation property. ObjectId and ObjectAffiliationKey are
        /// unmapped plain values.
        /// </summary>
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }
        #endregion IObjectAffiliation

        #region ITimeDescriptor
        /// <summary>
        /// Start and end are stored with their offset. StartUtc and EndUtc are separate properties
        /// and are not derived from these in this class.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }
        // Optional: Store a specific time zone ID (IANA or Windows)
        public string? TimeZoneId { get; set; }
        /// <summary>
        /// Defaults to false, so an object built without setting it counts as a timed event.
        /// </summary>
        public bool IsAllDayEvent { get; set; } = false;
        /// <summary>
        /// Independent of StartDateTime. Nothing here keeps the two in step, so whatever writes one
        /// has to write the other.
        /// </summary>
        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }
        #endregion ITimeDescriptor
        #region ILinkDescriptor
        /// <summary>
        /// A jsonb column only accepts valid JSON. A bare path such as /products/1 has to be stored
        /// as a JSON string value, quoted, or the insert fails.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; } // Path to access the page on the client side, e.g. /products/1, /categories/2, /users/3, /accounts/4, /invoices/5, /receipts/6, /payments/7, /transfers/8, /transactions/9, etc.
        /// <summary>
        /// Each location is a nullable PostgreSQL point made of an X and a Y pair.
        /// </summary>
        public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; } // The start location of the game gear, e.g. the start location of a game or event, the start location of a transaction, etc.
        public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; } // The current location of the game gear, e.g. the current location of a game or event, the current location of a transaction, etc.
        public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; } // The end location of the game gear, e.g. the end location of a game or event, the end location of a transaction, etc.
        /// <summary>
        /// An NpgsqlLSeg is a line segment holding two end points, not a numeric length. Any length
        /// has to be computed from its ends.
        /// </summary>
        public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; } // The distance between the start location and the end location of the game gear, e.g. the distance between the start location and the end location of a game or event, the distance between the start location and the end location of a transaction, etc.
        /// <summary>
        /// Only an id is stored here; this class defines no navigation property for it.
        /// </summary>
        public Guid? GeoLocationId { get; set; } // The address used to retrive WebPage, ApiRequest, OAuth 2.0, Order, Invoice, Receipt, Payment, Transfer, Transaction, etc.
        #endregion ILinkDescriptor


        #region IPredicatDescriptor
        /// <summary>
        /// Stored as jsonb. The object values are serialized to JSON, so they come back as
        /// JSON-shaped values rather than their original CLR types.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public System.Collections.Generic.Dictionary<string, object>? ExtendedData { get; set; }
        #endregion IPredicatDescriptor

        #region IMassTransitRoute
         
        /// <summary>
        /// All routing fields are nullable, so a row may carry no routing information at all.
        /// </summary>
        public string? ExchangeName { get; set; }

        public string? RoutingKey { get; set; }

        /// <summary>
        /// Headers are held as a single string, not a key-value collection.
        /// </summary>
        public string? Headers { get; set; }


        public string? MessageType { get; set; }
 
        /// <summary>
        /// Nullable. Null means no priority was set, which is not the same as zero.
        /// </summary>
        public int? Priority { get; set; }

        public string? ReplyToQueue { get; set; }

        /// <summary>
        /// Nullable tri-state: null means unspecified, as distinct from false.
        /// </summary>
        public bool? IsPersisted { get; set; }

        [DataType("timestamptz")]
        public System.DateTime? ExpirationTime { get; set; }


        /// <summary>
        /// Nullable int, unlike the long keys used for affiliation.
        /// </summary>
        public int? AccountingKey { get; set; }
     
        /// <summary>
        /// A correlation id and its parent id allow a chain of messages to be linked. Both may be
        /// null.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }

        #endregion IMassTransitRoute

        #region ILogItem
        /// <summary>
        /// Optional Guid with no foreign key attached.
        /// </summary>
        public Guid? TrackingNumber { get; set; }
        #endregion ILogItem

        #region ISchemaDescriptor
        #endregion ISchemaDescriptor

        #region IDataAuditKey
        #endregion IDataAuditKey

        #region ITransactionStatus
        // Navigation Properties
        public Guid? ActionId { get; set; }
        /// <summary>
        /// Each of these ids pairs with a same-named navigation property in GameGearCommon and a
        /// short DTO in GameGearCommonDto.
        /// </summary>
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// Not nullable, so an unset state reads as 0.
        /// </summary>
        public int CurrentState { get; set; }
        /// <summary>
        /// Both status ids are nullable, while CurrentState always holds a value.
        /// </summary>
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        #endregion ITransactionStatus

        #region ICertification
        /// <summary>
        /// Nullable flags: null means unknown, which is distinct from false. Nothing here makes
        /// them mutually exclusive.
        /// </summary>
        public bool? IsAccount { get; set; }
        public bool? IsGoods { get; set; }
        public bool? IsService { get; set; }
        public bool? IsProduct { get; set; }
        /// <summary>
        /// Not nullable, so an unset value falls back to the default enum member.
        /// </summary>
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// IsApproved and ApprovedOn are set independently. Nothing here ties the approval time to
        /// the flag.
        /// </summary>
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        /// <summary>
        /// Approval can name an employee, an employer, both or neither. Each one maps to its own
        /// navigation property.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        #endregion ICertification

        #region IDataVersion
        /// <summary>
        /// Marked as database-generated, so the value is assigned on insert rather than taken from
        /// code.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        #endregion IDataVersion

        #region IDataSynchronization
        // Properties
        // Synchronization Identifier
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        ///     Flag to indicate the broadcast status.
        /// </summary>
        public bool IsBroadcast { get; set; }

        /// <summary>
        ///     The last broadcast time is the timestamp of the last broadcast
        ///     <para>used as a reference point for tracking changes and determining which changes need to be broadcasted</para>
        /// </summary>
        public DateTime Timestamp { get; set; }

        /// <summary>
        ///     The hot data download status.
        /// </summary>
        public bool IsDownload { get; set; }

        /// <summary>
        ///     Flag to say this clone is decentralized, which means it is not being managed by a centralized system.
        /// </summary>
        public bool IsDeltaServe { get; set; }
        #endregion  IDataSynchronization

        #region IBaseTracker
        // user identifier ,trace user activities and operations performed. e.g. used to track the user who created or modified the item's information.
        public Guid? CreatedByUserId { get; set; }
        /// <summary>
        /// Every audit id is nullable and pairs with a same-named navigation property. The user ids
        /// and the employee/employer ids are tracked separately.
        /// </summary>
        public Guid? ModifiedByUserId { get; set; }

        // employee identifier, trace employee activities and operations performed.e.g. used to track the employee who created or modified the item's information.
        public Guid? CreatedByEmployeeId { get; set; }
        /// <summary>
        /// Creation is recorded for an employee and an employer independently, and either may be
        /// null.
        /// </summary>
        public Guid? CreatedByEmployerId { get; set; }
        /// <summary>
        /// Modification ids mirror the creation ids; each is optional and maps to its own
        /// navigation property.
        /// </summary>
        public Guid? ModifiedByEmployeeId { get; set; }
        /// <summary>
        /// Paired with the ModifiedByEmployer navigation property and with EmployerCommonShortDto
        /// in the DTO.
        /// </summary>
        public Guid? ModifiedByEmployerId { get; set; }

        #endregion IBaseTracker

        #region Implemented Properties

        #endregion Implemented Properties

    }

    // 1. The base class that contains the common properties for the GameGear class
    public class GameGearCommon : GameGearCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        #region Navigation Properties
        // SubcategoryTypeId
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        // SubcategoryId
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }

        // PrivacyPolicyId
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        // ProposerConsentId
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }

        // TransactionConsentId
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        // ObjectConsentId
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }

        // ActionId
        [ForeignKey("ActionId")]
        public IAction Action { get; set; }

        // EventId
        [ForeignKey("EventId")]
        public IEvent Event { get; set; }

        // ActivityId
        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }

        // ContractId
        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }

        // CurrentStatusId
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        // CurrentCommStatusId
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        // ApprovedByEmployeeId
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        // ApprovedByEmployerId
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        // CreatedByUserId
        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }

        // ModifiedByUserId
        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }

        // CreatedByEmployeeId
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        // CreatedByEmployerId
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        // ModifiedByEmployeeId
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }

        // ModifiedByEmployerId
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }

        #endregion Navigation Properties
    }

    // 2. The DTO class that only contains the data needed for the web API or client application


    public class GameGearCommonDto : GameGearCommonBase
    {
        // 1. Navigation Properties that have to be serialized
        // SubcategoryTypeId
        public SubCategoryCoreShortDto SubcategoryType { get; set; }

        // SubcategoryId
        public SubCategoryCoreShortDto SubCategory { get; set; }

        // PrivacyPolicyId
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        // ProposerConsentId
        public ConsentCommonShortDto ProposerConsent { get; set; }

        // TransactionConsentId
        public ConsentCommonShortDto TransactionConsent { get; set; }

        // ObjectConsentId
        public ConsentCommonShortDto ObjectConsent { get; set; }

        // ActionId
        public ActionCommonShortDto Action { get; set; }

        // EventId
        public EventCommonShortDto Event { get; set; }

        // ActivityId
        public ActivityCommonShortDto Activity { get; set; }

        // ContractId
        public ContractCommonShortDto Contract { get; set; }

        // CurrentStatusId
        public StatusCommonShortDto CurrentStatus { get; set; }

        // CurrentCommStatusId
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        // ApprovedByEmployeeId
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        // ApprovedByEmployerId
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        // CreatedByUserId
        public UserCommonShortDto CreatedByUser { get; set; }

        // ModifiedByUserId
        public UserCommonShortDto ModifiedByUser { get; set; }

        // CreatedByEmployeeId
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        // CreatedByEmployerId
        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        // ModifiedByEmployeeId
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        // ModifiedByEmployerId
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

    }

    // 3. The DTO class that contains a short version of the data needed for the web API or client application

    public class GameGearCommonShortDto : GameGearCommonBase
    {
    }

    // 4. The client-side view of the server database (IndexedDB)

    public class GameGearCommonModel : GameGearCommonBase
    {
    }

}
