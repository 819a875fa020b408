/*
 * Declares the abstract base for portfolio records, under the entity key 10405. It holds scalar
 * columns, relation ids, render and HTML settings, approval and audit ids, and sync fields. Its
 * members match ForumCommonBase name for name, apart from the portfolio-prefixed consent, theme
 * and linking ids. Like the forum base, it marks ViewsCount, Version and SyncId as
 * database-generated.
 */
using Audit.EntityFramework;

using Pgvector;

using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.WebsiteManagement;

/// <summary>
/// Abstract with an empty primary constructor, so only derived types are instantiated.
/// </summary>
public abstract class PortfolioCommonBase() : MainSubCategoryBaseEntity, Interface.IPortfolio
{
    /// <summary>
    /// The new modifier hides any inherited member of the same name. A value written through a
    /// MainSubCategoryBaseEntity reference is stored separately from this one.
    /// </summary>
    public new Guid? PortfolioConsentId { get; set; }

    /// <summary>
    /// Read-only constant with no setter, so deserialization cannot change it.
    /// </summary>
    public override int EntityKey => 10405;

    /// <summary>
    /// Nullable long subcategory type id, separate from the inherited SubcategoryId.
    /// </summary>
    public new long? SubcategoryTypeId { get; set; }
    public string? URLSlug { get; set; }
    public Guid? PortfolioThemeId { get; set; }
    public Guid? PortfolioLinkingId { get; set; }
    public string? Description { get; set; }
    public int? DescriptionLingoKey { get; set; }

    #region Render Settings

    public bool? IsMain { get; set; }
    public int? MinWidthInPercent { get; set; }
    public int? MaxHightInPixel { get; set; }
    public string? ViewportSize { get; set; }
    public int? ViewportMinSize { get; set; }
    public int? ViewportMaxSize { get; set; }

    /// <summary>
    /// Identity-generated: Entity Framework leaves a 0 value out of the insert and reads back the
    /// number the database assigns.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public new int ViewsCount { get; set; }

    #endregion

    #region Html Data

    /// <summary>
    /// The Html fields are free-form nullable strings with no parsing here.
    /// </summary>
    public string? HtmlCSS { get; set; }

    public string? HtmlJson { get; set; }

    public string? HtmlData { get; set; }

    public string? HtmlCode { get; set; }
    #endregion

    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    /// <summary>
    /// The enum is not nullable, so an unset portfolio takes the enum's zero value.
    /// </summary>
    public InfographicType Infographic { get; set; }

    #region Approbation

    #region Affiliations
    /// <summary>
    /// Each party is held as a consent id, a Guid id and a long key, all nullable and independent
    /// of one another.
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
    #endregion

    #region Extended Data Route

    /// <summary>
    /// Kept in a single PostgreSQL jsonb column, so the dictionary's keys are not separate fields.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }
    #endregion

    #region Transit Rout

    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }

    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    #endregion

    #region Correlation Route

    public int? AccountingKey { get; set; }
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    #endregion

    #region State Machine

    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }

    /// <summary>
    /// Not nullable, so a new portfolio has state 0 until it is assigned.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    #endregion

    #region Certification
    public Certification Certification { get; set; }
    #endregion

    public bool? IsRequisite { get; set; }

    #region Audit Metadata Requestor

    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    #endregion

    #region Modified By

    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
    #endregion

    #region Is Approved 

    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    #endregion

    #endregion

    #region Data Synchronization

    /// <summary>
    /// Version and SyncId are both assigned by the database on insert and copied back into the
    /// object after saving.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public new int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public new int SyncId { get; set; }

    public new bool IsBroadcast { get; set; }

    /// <summary>
    /// Not nullable, so an unset timestamp is DateTime.MinValue.
    /// </summary>
    public new DateTime Timestamp { get; set; }

    public new bool IsDownload { get; set; }

    public new bool IsDeltaServe { get; set; }
    #endregion

    public Guid? MakeId { get; set; }
}
