/*
 * Holds the scalar columns of a navigation bar record, which its entity, its full and short DTOs
 * and its model all inherit. It matches WebsiteHtmlPageCommonBase field for field, except that it
 * has no NormalizedKeywords, Model or Bindings and its linking keys are NavigationBarId and
 * NavigationBarLinkingId. Related records appear only as keys, mostly Guids, with
 * SubcategoryTypeId and the proposer, transaction and object keys held as longs.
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

public abstract class WebsiteNavigationBarCommonBase : MainSubCategoryBaseEntity, IWebsiteNavigationBar
{
    /// <summary>
    /// Fixed per type and not stored; it differs from the page base's 10415, so the two record
    /// kinds can be told apart by this key.
    /// </summary>
    public override int EntityKey => 10409;

    public long? SubcategoryTypeId { get; set; }

    public Guid? NavigationBarId { get; set; }

    public Guid? NavigationBarLinkingId { get; set; }

    public string? Description { get; set; }

    public int? DescriptionLingoKey { get; set; }

    public bool? IsMain { get; set; }

    public int? MinWidthInPercent { get; set; }

    public int? MaxHightInPixel { get; set; }

    public string? ViewportSize { get; set; }

    public int? ViewportMinSize { get; set; }

    public int? ViewportMaxSize { get; set; }

    /// <summary>
    /// Generated by the database when a row is inserted, like Version and SyncId below.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int ViewsCount { get; set; }

    /// <summary>
    /// Markup, styling and data are kept as separate nullable strings, and unlike the page record
    /// there is no Bindings column here.
    /// </summary>
    public string? HtmlCSS { get; set; }

    public string? HtmlJson { get; set; }

    public string? HtmlData { get; set; }

    public string? HtmlCode { get; set; }

    public string? ImagePath { get; set; }

    public string? Icon { get; set; }

    public InfographicType Infographic { get; set; }

    public Guid? PrivacyPolicyId { get; set; }

    /// <summary>
    /// Proposer, transaction and object each have a consent key with a navigation in
    /// WebsiteNavigationBarCommon, plus a Guid id and a long key that have no navigation.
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
    /// Mapped to a PostgreSQL jsonb column, for values that have no column of their own.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

    /// <summary>
    /// Message routing fields held as plain columns; Headers is one string, not a map.
    /// </summary>
    public string? ExchangeName { get; set; }

    public string? RoutingKey { get; set; }

    public string? Headers { get; set; }

    public string? MessageType { get; set; }

    public int? Priority { get; set; }

    public string? ReplyToQueue { get; set; }

    public bool? IsPersisted { get; set; }

    /// <summary>
    /// Tagged with the name of PostgreSQL's time-zone-aware timestamp type, as ApprovedOn is.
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
    /// Non-nullable, so an unset state reads as 0.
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

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }

    /// <summary>
    /// Non-nullable, so when unset it holds DateTime.MinValue, while the boolean flags around it
    /// default to false.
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
