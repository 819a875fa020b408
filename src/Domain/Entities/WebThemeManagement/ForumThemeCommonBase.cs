/*
 * Abstract scalar side of a forum theme on MainSubCategoryBaseEntity, built member for member like
 * BlogThemeCommonBase with ForumConsentId and ForumLinkingId in place of the blog ids. It holds
 * slug and description, layout limits, inline HTML, consent and party references, message-routing
 * settings, status ids, approval data, sync counters and audit ids, mostly as nullable values.
 * Like the blog base it implements its own theme interface, IForumTheme, and any concrete forum
 * theme inherits all of it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.WebThemeManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.WebThemeManagement;

public abstract class ForumThemeCommonBase : MainSubCategoryBaseEntity, IForumTheme
{
    public Guid? ForumConsentId { get; set; }
    /// <summary>
    /// Fixed per type; it is 10304 here against 10303 on BlogThemeCommonBase, so subclasses that do
    /// not override it share this value.
    /// </summary>
    public override int EntityKey => 10304;


    // Template Descriptive Members...

    #region Template Descriptive Members...
    public long? SubcategoryTypeId { get; set; }
    public Guid? MakeId { get; set; }

    public string URLSlug { get; set; }
    public Guid? ForumLinkingId { get; set; } // Can be null or empty

    public string? Description { get; set; }
    public int? DescriptionLingoKey { get; set; }

    public bool? IsMain { get; set; } // Determine whether this web or ux theme is default or not.
    #endregion Template Descriptive Members...




    // Visual Display & Layout Members...

    #region Visual Display & Layout Members...
    public int? MinWidthInPercent { get; set; }
    /// <summary>
    /// Minimum width is in percent and maximum height in pixels, so the limits are not in one unit.
    /// </summary>
    public int? MaxHightInPixel { get; set; }


    public string? ViewportSize { get; set; }
    public int? ViewportMinSize { get; set; }
    public int? ViewportMaxSize { get; set; }
    /// <summary>
    /// Database-generated on insert, like Version and SyncId below; the 0 is only the in-memory
    /// default.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int ViewsCount { get; set; } = 0;


    public string? HtmlCSS { get; set; }
    public string? HtmlJson { get; set; }
    public string? HtmlData { get; set; }
    public string? HtmlCode { get; set; }


    public string? ImagePath { get; set; } //  location where image is saved on server, can be null, can be http url.
    public string? Icon { get; set; }
    /// <summary>
    /// Unset, this enum holds 0.
    /// </summary>
    public InfographicType Infographic { get; set; }
    #endregion Visual Display & Layout Members...




    // Attested Access & Affiliation Members...

    #region Attested Access & Affiliation Members...
    public Guid? PrivacyPolicyId { get; set; }

    /// <summary>
    /// Proposer, transaction and object each pair a consent id with a Guid id and a long key for
    /// the party.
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
    #endregion Attested Access & Affiliation Members...




    // Relational Presentation Members...

    #region Relational Presentation Members...

    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }


    /// <summary>
    /// Routing settings kept as columns; ExtendedData above is a PostgreSQL jsonb column, and
    /// Headers here is one string, not a collection.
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
    /// Three optional tracing Guids; this class generates none of them.
    /// </summary>
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    #endregion Relational Presentation Members...




    // Status Processing Members... 

    #region Status Processing Members...
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }


    /// <summary>
    /// A plain int (0 when unset) beside the optional CurrentStatusId.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    #endregion Status Processing Members...




    // Approval & Sanctioning Members...

    #region Approval & Sanctioning Members...
    public Certification Certification { get; set; }

    /// <summary>
    /// Three-valued flags: null is distinct from false; nothing here keeps ApprovedOn or the
    /// approver ids in step with IsApproved.
    /// </summary>
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    #endregion Approval & Sanctioning Members...




    // Static Sync-Time Statesman Members...

    #region Static Sync-Time Statesman Members...
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; } = 0;
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; } = 0;

    public bool IsBroadcast { get; set; } = false;
    /// <summary>
    /// Non-nullable and uninitialized, so DateTime.MinValue until set, and without the timestamptz
    /// annotation given to ApprovedOn.
    /// </summary>
    public DateTime Timestamp { get; set; }

    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; } = false;
    #endregion Static Sync-Time Statesman Members...




    // Revision History Members...

    #region Revision History Members...
    public Guid? CreatedByEmployeeId { get; set; }
    /// <summary>
    /// Creator and modifier each have an employee and an employer id.
    /// </summary>
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
    #endregion Revision History Members...
}
