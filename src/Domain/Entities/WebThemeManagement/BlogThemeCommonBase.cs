/*
 * Abstract scalar side of a blog theme on top of MainSubCategoryBaseEntity: slug and description,
 * layout limits, inline HTML, consent and party references, message-routing settings, status ids,
 * approval data, sync counters and audit ids. Most foreign keys are nullable Guids
 * (SubcategoryTypeId is a long?), and BlogThemeCommon binds its navigations to them by name.
 * BlogThemeCommon, BlogThemeCommonDto, BlogThemeCommonModel and BlogThemeCommonShortDto all
 * inherit every member here, EntityKey included.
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

public abstract class BlogThemeCommonBase : MainSubCategoryBaseEntity, IBlogTheme
{
    public Guid? BlogConsentId { get; set; }
    /// <summary>
    /// Fixed for every instance; none of the four subclasses overrides it, and ForumThemeCommonBase
    /// returns 10304 instead.
    /// </summary>
    public override int EntityKey => 10303;


    // Template Descriptive Members...

    #region Template Descriptive Members...
    public long? SubcategoryTypeId { get; set; }
    public Guid? MakeId { get; set; }

    public string URLSlug { get; set; }
    public Guid? BlogLinkingId { get; set; } // Can be null or empty

    public string? Description { get; set; }
    public int? DescriptionLingoKey { get; set; }

    public bool? IsMain { get; set; } // Determine whether this web or ux theme is default or not.
    #endregion Template Descriptive Members...




    // Visual Display & Layout Members...

    #region Visual Display & Layout Members...
    public int? MinWidthInPercent { get; set; }
    /// <summary>
    /// Width is a percentage and height a pixel count, so the two limits use different units.
    /// </summary>
    public int? MaxHightInPixel { get; set; }


    public string? ViewportSize { get; set; }
    public int? ViewportMinSize { get; set; }
    public int? ViewportMaxSize { get; set; }
    /// <summary>
    /// Marked database-generated on insert, as are Version and SyncId below; the 0 initializer is
    /// only the in-memory default.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int ViewsCount { get; set; } = 0;


    /// <summary>
    /// Four optional HTML payloads stored side by side; this class neither relates nor checks them.
    /// </summary>
    public string? HtmlCSS { get; set; }
    public string? HtmlJson { get; set; }
    public string? HtmlData { get; set; }
    public string? HtmlCode { get; set; }


    public string? ImagePath { get; set; } //  location where image is saved on server, can be null, can be http url.
    public string? Icon { get; set; }
    /// <summary>
    /// A non-nullable enum, so an unset value is 0.
    /// </summary>
    public InfographicType Infographic { get; set; }
    #endregion Visual Display & Layout Members...




    // Attested Access & Affiliation Members...

    #region Attested Access & Affiliation Members...
    public Guid? PrivacyPolicyId { get; set; }

    /// <summary>
    /// Each party group pairs a consent id with the party's own Guid id and a numeric key;
    /// BlogThemeCommon maps only the consent ids to navigations.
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
    /// ExtendedData above is a PostgreSQL jsonb column for free key-value data; these
    /// message-routing settings are plain columns, and Headers is a single string rather than a
    /// collection.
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
    /// Three optional Guids for tracing; none is generated in this class.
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
    /// A plain int, 0 when unset, kept beside the optional CurrentStatusId Guid.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    #endregion Status Processing Members...




    // Approval & Sanctioning Members...

    #region Approval & Sanctioning Members...
    public Certification Certification { get; set; }

    /// <summary>
    /// Nullable flags give null, false and true as distinct values; ApprovedOn and the approver ids
    /// are not kept in step with IsApproved here.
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
    /// Non-nullable with no initializer, so it is DateTime.MinValue until set; unlike ApprovedOn
    /// and ExpirationTime it has no timestamptz annotation.
    /// </summary>
    public DateTime Timestamp { get; set; }

    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; } = false;
    #endregion Static Sync-Time Statesman Members...




    // Revision History Members...

    #region Revision History Members...
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
    #endregion Revision History Members...
}
