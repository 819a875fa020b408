/*
 * Holds the scalar columns of a sub-project template on top of MainSubCategoryBaseEntity: keys to
 * related records, quantities, attendee limits, scheduling times, routing fields, and approval and
 * audit data. SubProjectTemplateCommon adds the navigation properties that bind to the keys
 * declared here by name. SubProjectTemplateNo, Version and SyncId are marked as identity columns,
 * so the database supplies their values on insert. Nothing here checks ranges or relations between
 * fields, such as start before end or minimum below maximum.
 */
using FenlaLin.Domain.Entities.ProjectManagement.Interface;

namespace FenlaLin.Domain.Entities.ProjectManagement;

/// <summary>
/// EntityKey returns the fixed number 10105 for every instance, whatever the row data. Timestamp
/// and Infographic are initialized with default!, so each holds its type's default until code
/// assigns it; for Timestamp that is DateTime.MinValue. IsBroadcast, IsDownload and IsDeltaServe
/// start false.
/// </summary>
public abstract class SubProjectTemplateCommonBase : MainSubCategoryBaseEntity, ISubProjectTemplate
{
    //--------------------------------------------------
    public override int EntityKey => 10105;

    //--------------------------------------------------
    public long? SubcategoryTypeId { get; set; }

    //--------------------------------------------------
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SubProjectTemplateNo { get; set; }

    //--------------------------------------------------
    public Guid? CurrencyId { get; set; }

    //--------------------------------------------------
    public Guid? MerchandisesId { get; set; }

    //--------------------------------------------------
    public Guid? CatalogueId { get; set; }

    //--------------------------------------------------
    public Guid? SubWizardConsentId { get; set; }

    //--------------------------------------------------
    public Guid? SubWizardId { get; set; }

    //--------------------------------------------------
    public Guid? ChoiceLabelId { get; set; }

    //--------------------------------------------------
    public string? MerchandiseBarcode { get; set; }

    /// <summary>
    /// UnitQuantity is non-nullable, so a template created without it stores 0 rather than null.
    /// </summary>
    public int UnitQuantity { get; set; }

    /// <summary>
    /// ChildCatalogueId is a second catalogue key alongside CatalogueId. SubProjectTemplateCommon
    /// binds it to the ChildCatalogue navigation.
    /// </summary>
    public Guid? ChildCatalogueId { get; set; }

    /// <summary>
    /// QTYRatio is an optional decimal, so code that uses it must handle null. Nothing here relates
    /// it to UnitQuantity.
    /// </summary>
    public decimal? QTYRatio { get; set; }

    //--------------------------------------------------
    public Guid? ServiceHourId { get; set; }

    //--------------------------------------------------
    public Guid? WorkingShhiftId { get; set; }

    //--------------------------------------------------
    public Guid? ClientConsentId { get; set; }

    //--------------------------------------------------
    public Guid? ClientId { get; set; }

    //--------------------------------------------------
    public Guid? ContractorConsentId { get; set; }

    //--------------------------------------------------
    public Guid? ContractorId { get; set; }

    /// <summary>
    /// MaxAttendees and MinAttendees are plain ints that default to 0 and are not checked against
    /// each other here, so a template can store a minimum greater than its maximum.
    /// </summary>
    public int MaxAttendees { get; set; }

    /// <summary>
    /// Zero is both the default and a value that can be stored, so code cannot tell an unset
    /// minimum from an explicit zero.
    /// </summary>
    public int MinAttendees { get; set; }

    /// <summary>
    /// LinkInId and LinkOutId are long keys, unlike the Guid keys around them. Each is bound to an
    /// ILinkingKey navigation in SubProjectTemplateCommon.
    /// </summary>
    public long? LinkInId { get; set; }

    /// <summary>
    /// IsPredecessor is a nullable flag stored apart from LinkInId, so null, true and false are
    /// three distinct stored states.
    /// </summary>
    public bool? IsPredecessor { get; set; }

    /// <summary>
    /// LinkOutId binds to the LinkOut navigation and, like LinkInId, may be null while its flag is
    /// set.
    /// </summary>
    public long? LinkOutId { get; set; }

    /// <summary>
    /// IsSuccessor is likewise independent of LinkOutId.
    /// </summary>
    public bool? IsSuccessor { get; set; }

    //--------------------------------------------------
    public string? Icon { get; set; }

    //--------------------------------------------------
    public InfographicType Infographic { get; set; } = default!;

    //--------------------------------------------------
    public Guid? PrivacyPolicyId { get; set; }

    //--------------------------------------------------
    public Guid? ProposerConsentId { get; set; }

    //--------------------------------------------------
    public Guid? ProposerId { get; set; }

    //--------------------------------------------------
    public long? ProposerKey { get; set; }

    //--------------------------------------------------
    public Guid? TransactionConsentId { get; set; }

    //--------------------------------------------------
    public Guid? TransactionId { get; set; }

    //--------------------------------------------------
    public long? TransactionKey { get; set; }

    //--------------------------------------------------
    public Guid? ObjectConsentId { get; set; }

    //--------------------------------------------------
    public Guid? ObjectId { get; set; }

    //--------------------------------------------------
    public long? ObjectAffiliationKey { get; set; }


    //--------------------------------------------------
    [DataType("timestamptz")]
    public DateTimeOffset? StartDateTime { get; set; }

    //--------------------------------------------------
    [DataType("timestamptz")]
    public DateTimeOffset? EndDateTime { get; set; }

    //--------------------------------------------------
    public TimeSpan? TimeDuration { get; set; }

    //--------------------------------------------------
    public int? NumberOfSlots { get; set; }

    //--------------------------------------------------
    public int? NumberOfShifts { get; set; }

    //--------------------------------------------------
    public string? TimeZoneId { get; set; }

    //--------------------------------------------------
    public bool IsAllDayEvent { get; set; }

    //--------------------------------------------------
    public DateTimeOffset? StartUtc { get; set; }

    /// <summary>
    /// StartDateTime, EndDateTime, StartUtc and EndUtc are separate DateTimeOffset? values, stored
    /// alongside TimeZoneId and TimeDuration. Nothing here derives one from another, so code that
    /// changes the start or end must update the related fields itself. ExpirationTime and
    /// ApprovedOn use DateTime rather than DateTimeOffset, so they carry no offset.
    /// </summary>
    public DateTimeOffset? EndUtc { get; set; }

    //--------------------------------------------------
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

    //--------------------------------------------------
    public string? ExchangeName { get; set; }

    //--------------------------------------------------
    public string? RoutingKey { get; set; }

    //--------------------------------------------------
    public string? Headers { get; set; }

    //--------------------------------------------------
    public string? MessageType { get; set; }

    //--------------------------------------------------
    public int? Priority { get; set; }

    //--------------------------------------------------
    public string? ReplyToQueue { get; set; }

    //--------------------------------------------------
    public bool? IsPersisted { get; set; }

    //--------------------------------------------------
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }

    //--------------------------------------------------
    public int? AccountingKey { get; set; }

    //--------------------------------------------------
    public Guid? ParentCorrelationId { get; set; }

    //--------------------------------------------------
    public Guid? CorrelationId { get; set; }

    //--------------------------------------------------
    public Guid? TrackingNumber { get; set; }

    //--------------------------------------------------
    public Guid? ActionId { get; set; }


    /// <summary>
    /// ActionId, EventId, ActivityId and ContractId are optional keys bound to navigations in
    /// SubProjectTemplateCommon. ClientId, ContractorId, ProposerId, TransactionId, ObjectId and
    /// SubWizardId have no navigation there. ProposerKey, TransactionKey and ObjectAffiliationKey
    /// are long values kept beside their Guid ids.
    /// </summary>
    public Guid? EventId { get; set; }

    //--------------------------------------------------
    public Guid? ActivityId { get; set; }

    //--------------------------------------------------
    public Guid? ContractId { get; set; }

    //--------------------------------------------------
    public int CurrentState { get; set; }

    //--------------------------------------------------
    public Guid? CurrentStatusId { get; set; }

    //--------------------------------------------------
    public Guid? CurrentCommStatusId { get; set; }

    //-------------------------
    public bool? IsAccount { get; set; }

    //--------------------------------------------------
    public bool? IsGoods { get; set; }

    //--------------------------------------------------
    public bool? IsService { get; set; }

    //--------------------------------------------------
    public bool? IsProduct { get; set; }

    //--------------------------------------------------
    public Certification Certification { get; set; }

    //--------------------------------------------------
    public bool? IsRequisite { get; set; }

    //--------------------------------------------------
    public bool? IsApproved { get; set; }

    //--------------------------------------------------
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    //--------------------------------------------------
    public Guid? ApprovedByEmployeeId { get; set; }

    //--------------------------------------------------
    public Guid? ApprovedByEmployerId { get; set; }

    //--------------------------------------------------
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    //--------------------------------------------------
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    //--------------------------------------------------
    public bool IsBroadcast { get; set; } = false;

    //--------------------------------------------------
    public DateTime Timestamp { get; set; } = default!;

    //--------------------------------------------------
    public bool IsDownload { get; set; } = false;

    //--------------------------------------------------
    public bool IsDeltaServe { get; set; } = false;

    //--------------------------------------------------
    //--------------------------------------------------
    public Guid? CreatedByUserId { get; set; }

    //--------------------------------------------------
    public Guid? ModifiedByUserId { get; set; }

    //--------------------------------------------------
    public Guid? CreatedByEmployeeId { get; set; }

    //--------------------------------------------------
    public Guid? CreatedByEmployerId { get; set; }

    //--------------------------------------------------
    public Guid? ModifiedByEmployeeId { get; set; }

    //--------------------------------------------------
    public Guid? ModifiedByEmployerId { get; set; }

    //--------------------------------------------------
    public Guid? ScaleBaseId { get; set; }

}
