/*
 * Holds the stored fields of one quotation line: classification ids, what is sold and in what
 * quantity, pricing and tax amounts, consent and party references, a route with PostgreSQL
 * geometric points, a time window, message-routing fields, workflow state ids, approval data, sync
 * counters and audit ids. Most members are nullable, so a line can be saved with few of them set.
 * QuotationDetailCommon builds its navigations on these key properties. The class is abstract, so
 * only derived types are instantiated.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.LeadManagement.Interface;
using FenlaLin.Domain.Interfaces;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace FenlaLin.Domain.Entities.LeadManagement;

public abstract class QuotationDetailCommonBase : MainSubCategoryBaseEntity, IQuotationDetail
{
    /// <summary>
    /// Casts the Entity.QuotationDetail enum member to int, so every derived line reports the same
    /// entity code.
    /// </summary>
    public override int EntityKey => (int)Entity.QuotationDetail;
    
    /// <summary>
    /// SubcategoryTypeId is a nullable long while most other references here are nullable Guids,
    /// and a null means no type subcategory is linked.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }

    public Guid? CurrencyId { get; set; }

    public Guid? MerchandisesId { get; set; }

    public Guid? CatalogueId { get; set; }

    public Guid? SubWizardConsentId { get; set; }

    public Guid? SubWizardId { get; set; }

    public Guid? ChoiceLabelId { get; set; }

    public bool? IsOutsourced { get; set; }

    public bool? IsLead { get; set; }

    public bool? IsBanked { get; set; }

    public string? MerchandiseBarcode { get; set; }

    /// <summary>
    /// UnitQuantity is a non-nullable int that reads 0 until set, while QTYRatio is an optional
    /// decimal, so a quantity always has a value but a ratio may be absent.
    /// </summary>
    public int UnitQuantity { get; set; }

    public Guid? ChildCatalogueId { get; set; }

    public decimal? QTYRatio { get; set; }

    public Guid? ServiceHourId { get; set; }
 
    public Guid? WorkingShhiftId { get; set; }
 
    /// <summary>
    /// Price and PriceSubtotal have no initializer and start at 0 like any decimal. The discount
    /// and surcharge fields are set to 0 explicitly. The tax fields are nullable, so a missing tax
    /// stays distinguishable from a tax of 0.
    /// </summary>
    public decimal Price { get; set; }

    public decimal DiscountAmount { get; set; } = 0;

    public decimal DiscountSubtotal { get; set; } = 0;

    public decimal SurchargeAmount { get; set; } = 0;

    public decimal SurchargeAmountSubtotal { get; set; } = 0;

    public decimal? TaxPercentage { get; set; }

    public decimal? TaxAmount { get; set; }

    public decimal PriceSubtotal { get; set; }

    public string? Icon { get; set; }

    /// <summary>
    /// Infographic is initialized with default!, which only silences the nullable warning and
    /// assigns the type's default value.
    /// </summary>
    public InfographicType Infographic { get; set; } = default!;

    // general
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

    // path route
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }

    /// <summary>
    /// Route above is kept as raw JSON text in a jsonb column, and the start, current and end
    /// locations are PostgreSQL points through Npgsql types.
    /// </summary>
    public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }

    public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }

    public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }

    /// <summary>
    /// Distance is an NpgsqlLSeg, a line segment made of two points rather than a numeric length,
    /// so any length must be computed from its endpoints.
    /// </summary>
    public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }

    public Guid? GeoLocationId { get; set; }

    // time schedule
    // start of interval (Begin, Start)
    [DataType("timestamptz")]
    public DateTimeOffset? StartDateTime { get; set; }

    // end of interval (Finish, End)
    [DataType("timestamptz")]
    public DateTimeOffset? EndDateTime { get; set; }

    /// <summary>
    /// TimeDuration, TimeZoneId, StartUtc and EndUtc are stored beside StartDateTime and
    /// EndDateTime with no derivation in this class, so code that changes one must keep the others
    /// consistent.
    /// </summary>
    public TimeSpan? TimeDuration { get; set; }

    public int? NumberOfSlots { get; set; }

    public int? NumberOfShifts { get; set; }

    public string? TimeZoneId { get; set; }

    public bool IsAllDayEvent { get; set; } = false;

    public DateTimeOffset? StartUtc { get; set; }

    public DateTimeOffset? EndUtc { get; set; }

    // Sending messages to specific modules
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

    /// <summary>
    /// ExchangeName, RoutingKey, Headers, MessageType, Priority, ReplyToQueue, IsPersisted and
    /// ExpirationTime describe how this line is sent as a message. Headers is plain text, while
    /// ExtendedData above is a dictionary stored as jsonb.
    /// </summary>
    public string? ExchangeName { get; set; }

    public string? RoutingKey { get; set; }

    public string? Headers { get; set; }

    public string? MessageType { get; set; }

    public int? Priority { get; set; }

    public string? ReplyToQueue { get; set; }

    public bool? IsPersisted { get; set; }

    /// <summary>
    /// ExpirationTime is a DateTime rather than a DateTimeOffset, so no offset is stored with the
    /// value.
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
    /// CurrentState is a non-nullable int that reads 0 until set, unlike the optional status ids
    /// next to it.
    /// </summary>
    public int CurrentState { get; set; }

    public Guid? CurrentStatusId { get; set; }

    public Guid? CurrentCommStatusId { get; set; }

    public bool? IsAccount { get; set; }

    public bool? IsGoods { get; set; }

    public bool? IsService { get; set; }

    public bool? IsProduct { get; set; }

    public Certification Certification { get; set; }

    public bool? IsRequisite { get; set; }

    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }

    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// Version and SyncId are marked as database-generated identity values, so the mapping treats
    /// them as assigned by the database on insert.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }

    public DateTime Timestamp { get; set; }

    /// <summary>
    /// IsDownload and IsDeltaServe default to false explicitly, and IsBroadcast is false by default
    /// as a plain bool.
    /// </summary>
    public bool IsDownload { get; set; } = false;

    public bool IsDeltaServe { get; set; } = false;

    // User
    public Guid? CreatedByUserId { get; set; }

    public Guid? ModifiedByUserId { get; set; }

    // Employee
    public Guid? CreatedByEmployeeId { get; set; }

    public Guid? CreatedByEmployerId { get; set; }

    public Guid? ModifiedByEmployeeId { get; set; }

    public Guid? ModifiedByEmployerId { get; set; }

    /// <summary>
    /// ScaleBaseId is the key behind the ScaleBase navigation in QuotationDetailCommon.
    /// </summary>
    public Guid? ScaleBaseId { get; set; }
}
