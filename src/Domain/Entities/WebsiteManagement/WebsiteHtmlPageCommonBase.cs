/*
 * Holds every scalar column of an HTML page record, and the entity, the full and short DTOs and
 * the model all derive from it, so a column added here reaches all four. Related records appear
 * only as keys, mostly Guids, with SubcategoryTypeId and the proposer, transaction and object keys
 * held as longs. The fields fall into groups for layout and content, consent, message routing and
 * correlation, state, approval, and sync and audit.
 */
namespace FenlaLin.Domain.Entities.WebsiteManagement;

using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;

using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.WebsiteManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Enums;

public abstract class WebsiteHtmlPageCommonBase : MainSubCategoryBaseEntity, IWebsiteHtmlPage
{
    /// <summary>
    /// Fixed per type and not stored in a field; the navigation bar base returns 10409, so the two
    /// record kinds report different keys.
    /// </summary>
    public override int EntityKey => 10415;

    public long? SubcategoryTypeId { get; set; }

    public Guid? ThemeHtmlPageId { get; set; }

    public Guid? HtmlPageLinkingId { get; set; }

    public string? Description { get; set; }

    public int? DescriptionLingoKey { get; set; }

    /// <summary>
    /// Uses Npgsql's PostgreSQL full-text search vector type, so this property maps only to a
    /// PostgreSQL tsvector column.
    /// </summary>
    public NpgsqlTypes.NpgsqlTsVector? NormalizedKeywords { get; set; }

    public bool? IsMain { get; set; }

    public int? MinWidthInPercent { get; set; }

    public int? MaxHightInPixel { get; set; }

    public string? ViewportSize { get; set; }

    public int? ViewportMinSize { get; set; }

    public int? ViewportMaxSize { get; set; }

    /// <summary>
    /// Marked as generated by the database when a row is inserted, the same marking that Version
    /// and SyncId carry.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int ViewsCount { get; set; }

    /// <summary>
    /// Model and Bindings exist only on the page record; the navigation bar base has neither of
    /// them, nor NormalizedKeywords.
    /// </summary>
    public string? Model { get; set; }

    public string? HtmlCSS { get; set; }

    public string? HtmlJson { get; set; }

    public string? HtmlData { get; set; }

    public string? HtmlCode { get; set; }

    public string? Bindings { get; set; }

    public string? ImagePath { get; set; }

    public string? Icon { get; set; }

    public InfographicType Infographic { get; set; }

    public Guid? PrivacyPolicyId { get; set; }

    public Guid? ProposerConsentId { get; set; }

    /// <summary>
    /// Proposer, transaction and object each get a consent key, a Guid id and a long key; of the
    /// three, only the consent key has a navigation in WebsiteHtmlPageCommon.
    /// </summary>
    public Guid? ProposerId { get; set; }

    public long? ProposerKey { get; set; }

    public Guid? TransactionConsentId { get; set; }

    public Guid? TransactionId { get; set; }

    public long? TransactionKey { get; set; }

    public Guid? ObjectConsentId { get; set; }

    public Guid? ObjectId { get; set; }

    public long? ObjectAffiliationKey { get; set; }

    /// <summary>
    /// Stored as a PostgreSQL jsonb column, holding string-keyed values that have no column of
    /// their own.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

    /// <summary>
    /// Message routing fields kept as plain columns; Headers is a single string rather than a
    /// dictionary, so any structure inside it is left to the code that writes and reads it.
    /// </summary>
    public string? ExchangeName { get; set; }

    public string? RoutingKey { get; set; }

    public string? Headers { get; set; }

    public string? MessageType { get; set; }

    public int? Priority { get; set; }

    public string? ReplyToQueue { get; set; }

    public bool? IsPersisted { get; set; }

    /// <summary>
    /// Tagged with the custom data type name timestamptz, PostgreSQL's time-zone-aware timestamp,
    /// and ApprovedOn carries the same tag.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }

    public int? AccountingKey { get; set; }

    public Guid? ParentCorrelationId { get; set; }

    public Guid? CorrelationId { get; set; }

    public Guid? TrackingNumber { get; set; }

    // StateMachineStateFul

    public Guid? ActionId { get; set; }

    public Guid? EventId { get; set; }

    public Guid? ActivityId { get; set; }

    public Guid? ContractId { get; set; }

    /// <summary>
    /// Non-nullable, so an unset state reads as 0 rather than null, unlike the nullable status keys
    /// around it.
    /// </summary>
    public int CurrentState { get; set; }

    public Guid? CurrentStatusId { get; set; }

    public Guid? CurrentCommStatusId { get; set; }

    public Certification Certification { get; set; }

    public bool? IsRequisite { get; set; }

    // Approvable

    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }

    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// Version and SyncId, like ViewsCount, are left to the database to generate when a row is
    /// inserted.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }

    /// <summary>
    /// Non-nullable, so an unset Timestamp holds DateTime.MinValue, just as the boolean flags
    /// around it hold false.
    /// </summary>
    public DateTime Timestamp { get; set; }

    public bool IsDownload { get; set; }

    public bool IsDeltaServe { get; set; }

    public Guid? CreatedByEmployeeId { get; set; }

    public Guid? CreatedByEmployerId { get; set; }

    public Guid? ModifiedByEmployeeId { get; set; }

    public Guid? ModifiedByEmployerId { get; set; }

    public Guid? MakeId { get; set; }
}
