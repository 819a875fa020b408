using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.WorldAtlas;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Entities.AgroManagement.Interface;
using FenlaLin.Domain.Entities.AgroManagement;


namespace FenlaLin.Domain.Entities.SportsManagement
{
    
    /// <summary>
    /// Shared scalar fields for the stored contest record and its transfer shapes. Navigations are
    /// kept out of this base so the entity can hold mapped references while the DTO holds short
    /// DTOs under the same property names.
    /// </summary>
    public abstract class PlayerContestCommonBase : MainSubCategoryBaseEntity, IPlayerContest
    {
        /// <summary>
        /// A fixed per-type constant, so every contest record reports the same key. Changing it
        /// changes the key for all rows of this type, not just new ones.
        /// </summary>
        public override int EntityKey { get { return 20233; } }

        public long? SubcategoryTypeId { get; set; }
        
        // INFO: Entity specific fields go here..
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int PlayerContestNo { get; set; }
        /// <summary>
        /// Message holds free text, and MessageLingoKey is kept beside it as a separate nullable
        /// int. Either one may be absent.
        /// </summary>
        public string Message { get; set; }
        public int? MessageLingoKey { get; set; }
        public bool? IsLocationTracking { get; set; }
        /// <summary>
        /// Both attendee limits default to 0 rather than null. Readers therefore cannot tell "not
        /// set" from an explicit zero.
        /// </summary>
        public int MaxAttendees { get; set; } = 0;
        public int MinAttendees { get; set; } = 0;
        
        
        public long? LinkInId { get; set; }
        public long? LinkOutId { get; set; }
        public Guid? CountryId { get; set; }
        public Guid? SeasonId { get; set; }
        public bool? IsMultiGamesContest { get; set; }
        public bool? IsRemoteGamesContest { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        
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
        /// Mapped to a PostgreSQL jsonb column while typed as a plain string. The text must be
        /// valid JSON or the database rejects the write. An empty string is not valid JSON, so
        /// store null instead.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string Route { get; set; }
        
        public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }
        /// <summary>
        /// Mapped to the PostgreSQL lseg type, which stores two endpoints. It is not a numeric
        /// length, so any length must be computed from the two points.
        /// </summary>
        public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }
        
        [DataType("timestamptz")] // Specifies that this property is a time with time zone
        public DateTimeOffset? StartDateTime { get; set; }
        // Corresponding property for the end of the event with timezone support
        [DataType("timestamptz")] // Specifies that this property is a time with time zone
        public DateTimeOffset? EndDateTime { get; set; }

        // Duration of time for each appointment in the day.
        public TimeSpan? TimeDuration { get; set; }
        
        // Total number of time slots each day available for booking.
        // For instance, if the shop is open from 9 AM to 5 PM, and each service lasts 30 minutes,
        // there would be 16 (8 hours * 2) slots available.
        public int? NumberOfSlots { get; set; }
        
        // Shifts within a day, wherein a single staff member serves one customer at a time,
        // and each customer is serviced consecutively.
        public int? NumberOfShifts { get; set; }

        // Gets or sets the time zone ID for the event.
        public string TimeZoneId { get; set; }

        // Determines if the event is an all-day event with no specific start and end times.
        public bool IsAllDayEvent { get; set; }

       
        #region MassTransit

        /// <summary>
        /// Npgsql writes DateTimeOffset to timestamptz only with a zero offset. Convert values to
        /// UTC with ToUniversalTime before saving, or the write throws.
        /// </summary>
        public DateTimeOffset?  StartUtc { get; set; }
        public DateTimeOffset?  EndUtc { get; set; }        
        
        /// <summary>
        /// Npgsql serializes this dictionary to jsonb. Values must be JSON-serializable, and after
        /// a read they come back as JSON element types rather than the original CLR types.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// For a DateTime bound to timestamptz, Npgsql requires Kind to be Utc. Unspecified or
        /// Local values fail on write.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        #endregion
        
        // Affiliation
        public int? AccountingKey { get; set; } // Gets or sets the AccountingKey property. AccountingKey property, which can either be a legacy system key or a category key, is distinct in that it does not relate to a foreign key within our system.

        // Correlation
        public Guid? ParentCorrelationId { get; set; } // Gets or sets the ParentCorrelationId property.
        public Guid? CorrelationId { get; set; } // Gets or sets the CorrelationId property.
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        /// <summary>
        /// A non-nullable int, so an unset state reads as 0.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        /// <summary>
        /// Same UTC rule as ExpirationTime: ApprovedOn must carry DateTimeKind.Utc.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        
        /// <summary>
        /// Marked as database-generated identity. EF Core omits these values on insert and reads
        /// them back after SaveChanges, so values assigned in code before insert are ignored.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)] 
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)] 
        public int SyncId { get; set; }

        /// <summary>
        /// The three flags below default to false, so a new record is neither broadcast, downloaded
        /// nor delta-served until set.
        /// </summary>
        public bool IsBroadcast { get; set; } = false;

        /// <summary>
        /// A non-nullable DateTime, so a record saved without setting this gets DateTime.MinValue.
        /// Its Kind also has to match the column type Npgsql maps it to.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; } = false;

        public bool IsDeltaServe { get; set; } = false;
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }

    }
    
    
    /// <summary>
    /// The stored contest entity. Each navigation is bound by ForeignKey to the id of the same name
    /// in the base class. Renaming either side breaks the binding, because the attribute matches
    /// the property name as a string.
    /// </summary>
    public class PlayerContestCommon : PlayerContestCommonBase, IPlayerContest, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        /// <summary>
        /// SubcategoryTypeId in the base is a long, so the key of the referenced record must be of
        /// the same type.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }
        
        // INFO: Entity specific fields go here..
        
        [ForeignKey("SubcategoryId")]
        public virtual SubCategoryCore SubCategory { get; set; }
        
        
        /// <summary>
        /// LinkInId and LinkOutId are longs, unlike the Guid ids used by the other references.
        /// </summary>
        [ForeignKey("LinkInId")]
        public ILinkingKey LinkIn { get; set; }

        [ForeignKey("LinkOutId")]
        public ILinkingKey LinkOut { get; set; }
        
        [ForeignKey("CountryId")]
        public ICountry Country { get; set; }

        [ForeignKey("SeasonId")]
        public ISeason Season { get; set; }
        
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }
        
        [ForeignKey("ActionId")]
        public IAction Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }

        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; } // Gets or sets the CurrentStatus navigational property.

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }
        
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }
        
        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; } 
        
        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }
        
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
    }
    
    
    
    /// <summary>
    /// Transfer shape for a contest. It repeats every scalar from the base and swaps each
    /// navigation for a short DTO with the same property name, so mapping by name lines up
    /// one-to-one.
    /// </summary>
    public class PlayerContestCommonDto : PlayerContestCommonBase, IPlayerContest
    {
        public SubCategoryCoreShortDto SubcategoryType { get; set; }


        // INFO: Entity specific fields go here..

        public SubCategoryCoreShortDto SubCategory { get; set; }
        
        public LinkingKeyCommonShortDto LinkIn { get; set; }
        public LinkingKeyCommonShortDto LinkOut { get; set; }
        public CountryCommonShortDto Country { get; set; }
        public SeasonCommonShortDto Season { get; set; }
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }

        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }
        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }
    
    /// <summary>
    /// Adds nothing to the base. It carries only the scalar fields and no related records.
    /// </summary>
    public class PlayerContestCommonShortDto : PlayerContestCommonBase
    {
        // This class should be used cautiously, particularly in light of the 'Eager Load' architecture.
        // In an ideal scenario, it should be void. The 'Eager Load' feature already enables the return of Common data,
        // Eliminating the need for navigation properties.. and Short dto's or Lite dto's or Featured dtos or detail dto's parralel..
        // Then shortDto.This approach streamlines the data handling process, making additional DTO classes redundant.
        // However, if a specific use case emerges where this class is truly necessary, it can be repurposed or extended accordingly.
    }

    /// <summary>
    /// Adds nothing to the base. It has the same scalar shape as the short DTO.
    /// </summary>
    public class PlayerContestCommonModel : PlayerContestCommonBase
    {
    }
}
