/*
 * Defines a sport format record in two layers. SportFormatCommonBase is an abstract set of scalar
 * columns: nullable Guid and long keys to related records, flags and counts, PostgreSQL geometric
 * and jsonb columns, scheduling times, message routing fields, state and approval keys, and audit
 * keys. SportFormatCommon adds navigation properties, each bound by a ForeignKey attribute to a
 * key property by its exact name, so renaming a key means changing the matching attribute string.
 * Some keys, such as SubWizardId, ProposerId, TransactionId, ObjectId and GeoLocationId, get no
 * navigation and remain plain values.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Attributes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.Base.Interface;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.SportsManagement
{
    /// <summary>
    /// Abstract, so only a subclass such as SportFormatCommon is instantiated. The base implements
    /// ISportFormat and IMainSubCategoryBaseEntityBase, while the subclass adds
    /// IMainSubCategoryBaseEntity.
    /// </summary>
    public abstract class SportFormatCommonBase : MainSubCategoryBaseEntity, Base.IMainSubCategoryBaseEntityBase, SportsManagement.Interface.ISportFormat
    {
        /// <summary>
        /// Returns one fixed constant for every instance of this type and its subclasses,
        /// overriding the inherited member.
        /// </summary>
        public override Int32 EntityKey => 20201;

        /// <summary>
        /// Most keys here are Guids, but this one is a long, as are LinkInId and LinkOutId.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }

        public Guid? CurrencyId { get; set; }

        public Guid? MerchandisesId { get; set; }

        public Guid? CatalogueId { get; set; }

        public Guid? SubWizardConsentId { get; set; }

        public Guid? SubWizardId { get; set; }

        public Guid? ChoiceLabelId { get; set; }

        public string? MerchandiseBarcode { get; set; }

        /// <summary>
        /// UnitQuantity is non-nullable, as are MaxAttendees and MinAttendees, so a new instance
        /// holds 0 rather than null.
        /// </summary>
        public int UnitQuantity { get; set; }

        public Guid? ChildCatalogueId { get; set; }

        /// <summary>
        /// Nullable decimal, so a missing ratio stays distinct from a ratio of 0.
        /// </summary>
        public decimal? QTYRatio { get; set; }

        public Guid? ServiceHourId { get; set; }

        public Guid? WorkingShhiftId { get; set; }

        public int MaxAttendees { get; set; }

        public int MinAttendees { get; set; }

        public long? LinkInId { get; set; }

        public bool? IsPredecessor { get; set; }

        public bool? IsSuccessor { get; set; }

        public long? LinkOutId { get; set; }

        public string? Icon { get; set; }

        /// <summary>
        /// Enum-typed and non-nullable, so a new instance holds the enum's zero value.
        /// Certification below behaves the same way.
        /// </summary>
        public Enums.InfographicType Infographic { get; set; }

        public int? IsGroupPlay { get; set; }

        public int? IsTeamPlay { get; set; }

        public int? IsIndividualPlay { get; set; }

        public bool? NumberOfContenders { get; set; }

        public bool? NumberOfRounds { get; set; }

        public bool? MatchesPerRound { get; set; }

        public bool? IsProfessional { get; set; }

        public bool? IsOfficial { get; set; }

        public bool? IsScoreboard { get; set; }

        public bool? IsGender { get; set; }

        public bool? IsPrizeAward { get; set; }

        public bool? IsSegments { get; set; }

        public bool? IsVenue { get; set; }

        public bool? IsFacilities { get; set; }

        public bool? IsApparatus { get; set; }

        public bool? IsSportsGear { get; set; }

        public bool? IsRulesApply { get; set; }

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
        /// Stored as raw JSON text in a PostgreSQL jsonb column. The class does not parse it, so
        /// callers serialize and deserialize it themselves.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }

        /// <summary>
        /// Npgsql point types map to PostgreSQL geometric points. StartLocation, CurrentLocation
        /// and EndLocation are independent values, and none is derived from another here.
        /// </summary>
        public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }

        public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }

        public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }

        /// <summary>
        /// Despite its name, Distance is a line segment holding two endpoints, not a number. Any
        /// length has to be computed from those endpoints.
        /// </summary>
        public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }

        public Guid? GeoLocationId { get; set; }

        /// <summary>
        /// The DataType attribute tags this value with the custom type string timestamptz. StartUtc
        /// and EndUtc below are separate properties, and nothing in this class links them to
        /// StartDateTime or EndDateTime.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }

        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }

        /// <summary>
        /// Stored in its own right rather than computed from the start and end times. Whatever
        /// fills the record decides whether the values agree.
        /// </summary>
        public TimeSpan? TimeDuration { get; set; }

        public int? NumberOfSlots { get; set; }

        public int? NumberOfShifts { get; set; }

        public string? TimeZoneId { get; set; }

        public bool IsAllDayEvent { get; set; }

        public DateTimeOffset? StartUtc { get; set; }

        public DateTimeOffset? EndUtc { get; set; }

        /// <summary>
        /// A string-to-object dictionary stored in a jsonb column, so every value placed in it must
        /// be JSON-serializable.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        /// <summary>
        /// The message routing fields are plain columns. Headers is one string, not a collection.
        /// </summary>
        public string? ExchangeName { get; set; }

        public string? RoutingKey { get; set; }

        public string? Headers { get; set; }

        public string? MessageType { get; set; }

        public int? Priority { get; set; }

        public string? ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        /// <summary>
        /// Unlike the DateTimeOffset start and end times, ExpirationTime and ApprovedOn are
        /// DateTime values, so no offset is kept with them.
        /// </summary>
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

        /// <summary>
        /// A plain non-nullable int that defaults to 0. It is separate from the CurrentStatusId and
        /// CurrentCommStatusId keys, which reference status records.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

        public bool? IsAccount { get; set; }

        public bool? IsGoods { get; set; }

        public bool? IsService { get; set; }

        public bool? IsProduct { get; set; }

        public Enums.Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// DatabaseGeneratedOption.Identity marks this value as generated by the database when the
        /// row is inserted, not supplied by the caller. SyncId below is marked the same way.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Non-nullable DateTime, so an unset Timestamp holds DateTime.MinValue. It carries no
        /// timestamptz tag.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// The audit keys record the creator and the modifier as a user, an employee and an
        /// employer, all optional. SportFormatCommon binds each of them to a navigation.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }

        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }

        public Guid? ScaleBaseId { get; set; }
    }

    /// <summary>
    /// Concrete entity: adds one navigation per ForeignKey attribute, each starting as null through
    /// null!.
    /// </summary>
    public class SportFormatCommon : SportFormatCommonBase, Base.IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubcategoryTypeId")]
        public CategoryManagement.SubCategoryCore SubcategoryType { get; set; } = null!;

        [ForeignKey("SubcategoryId")]
        public CategoryManagement.SubCategoryCore? SubCategory { get; set; } = null!;

        [ForeignKey("CurrencyId")]
        public AccountManagement.Interface.ICurrency Currency { get; set; } = null!;

        /// <summary>
        /// The attribute names the plural key MerchandisesId while the navigation itself is
        /// singular. The attribute string must match the key property's spelling exactly for the
        /// binding to hold.
        /// </summary>
        [ForeignKey("MerchandisesId")]
        public SaleManagement.Interface.IMerchandise Merchandise { get; set; } = null!;

        /// <summary>
        /// Catalogue and ChildCatalogue share the ICatalogue type, so only their distinct
        /// ForeignKey names keep the two references apart.
        /// </summary>
        [ForeignKey("CatalogueId")]
        public Contracts.ICatalogue Catalogue { get; set; } = null!;

        /// <summary>
        /// One of four IConsent navigations, along with ProposerConsent, TransactionConsent and
        /// ObjectConsent, so each depends on its own key name.
        /// </summary>
        [ForeignKey("SubWizardConsentId")]
        public CategoryManagement.Interface.IConsent SubWizardConsent { get; set; } = null!;

        [ForeignKey("ChoiceLabelId")]
        public WizardManagement.Interface.IChoice ChoiceLabel { get; set; } = null!;

        [ForeignKey("ScaleBaseId")]
        public Contracts.New.IUnitConversionProfile ScaleBase { get; set; } = null!;

        [ForeignKey("ChildCatalogueId")]
        public Contracts.ICatalogue ChildCatalogue { get; set; } = null!;

        [ForeignKey("ServiceHourId")]
        public DiaryManagement.Interface.IServiceHour ServiceHour { get; set; } = null!;

        /// <summary>
        /// The attribute keeps the base property's spelling WorkingShhiftId, while the navigation
        /// is named WorkingShift.
        /// </summary>
        [ForeignKey("WorkingShhiftId")]
        public DiaryManagement.Interface.IWorkingShift WorkingShift { get; set; } = null!;

        /// <summary>
        /// LinkIn and LinkOut both reach ILinkingKey through long keys. This class does not tie
        /// either of them to the IsPredecessor or IsSuccessor flags.
        /// </summary>
        [ForeignKey("LinkInId")]
        public BucketManager.Interface.ILinkingKey LinkIn { get; set; } = null!;

        [ForeignKey("LinkOutId")]
        public BucketManager.Interface.ILinkingKey LinkOut { get; set; } = null!;

        [ForeignKey("PrivacyPolicyId")]
        public UserManagement.Interface.IPrivacyPolicy PrivacyPolicy { get; set; } = null!;

        [ForeignKey("ProposerConsentId")]
        public CategoryManagement.Interface.IConsent ProposerConsent { get; set; } = null!;

        [ForeignKey("TransactionConsentId")]
        public CategoryManagement.Interface.IConsent TransactionConsent { get; set; } = null!;

        [ForeignKey("ObjectConsentId")]
        public CategoryManagement.Interface.IConsent ObjectConsent { get; set; } = null!;

        [ForeignKey("ActionId")]
        public StateManagement.Interface.IAction Action { get; set; } = null!;

        [ForeignKey("EventId")]
        public StateManagement.Interface.IEvent Event { get; set; } = null!;

        [ForeignKey("ActivityId")]
        public StateManagement.Interface.IActivity Activity { get; set; } = null!;

        [ForeignKey("ContractId")]
        public StateManagement.Interface.IContract Contract { get; set; } = null!;

        [ForeignKey("CurrentStatusId")]
        public StateManagement.Interface.IStatus CurrentStatus { get; set; } = null!;

        [ForeignKey("CurrentCommStatusId")]
        public StateManagement.Interface.ICommStatus CurrentCommStatus { get; set; } = null!;

        /// <summary>
        /// The approval and audit navigations are declared nullable. Several share IEmployee,
        /// IEmployer or IUser, so each relies on its own ForeignKey name to select the right key.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public EmployeeManagement.Interface.IEmployee? ApprovedByEmployee { get; set; } = null!;

        [ForeignKey("ApprovedByEmployerId")]
        public EmployeeManagement.Interface.IEmployer? ApprovedByEmployer { get; set; } = null!;

        [ForeignKey("CreatedByUserId")]
        public UserManagement.Interface.IUser? CreatedByUser { get; set; } = null!;

        [ForeignKey("ModifiedByUserId")]
        public UserManagement.Interface.IUser? ModifiedByUser { get; set; } = null!;

        [ForeignKey("CreatedByEmployeeId")]
        public EmployeeManagement.Interface.IEmployee? CreatedByEmployee { get; set; } = null!;

        [ForeignKey("CreatedByEmployerId")]
        public EmployeeManagement.Interface.IEmployer? CreatedByEmployer { get; set; } = null!;

        [ForeignKey("ModifiedByEmployeeId")]
        public EmployeeManagement.Interface.IEmployee? ModifiedByEmployee { get; set; } = null!;

        [ForeignKey("ModifiedByEmployerId")]
        public EmployeeManagement.Interface.IEmployer? ModifiedByEmployer { get; set; } = null!;
    }
}
