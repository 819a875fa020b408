using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.Spatial;
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.CatalogueManagement.Interface;

namespace FenlaLin.Domain.Entities.CatalogueManagement;

/// <summary>
/// Writable base entity for **specification details/variants** in the catalogue.
/// 
/// This aggregates common capabilities across flavors of catalogue items summarized as Merchandise and Service.
/// Implements cohesive contracts for scaling, messaging, correlation, state,<br /> 
/// approval, synchronization, versioning, and governance.
/// 
/// Provides type-agnostic persistence while remaining open to specialized extensions.
/// </summary>
public abstract class SpecificationDetailCommonBase : MainSubCategoryBaseEntity, ISpecificationDetail,
    IScaleProfile, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation,
    IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul,
    IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
{
    /// <summary>
    /// This fixed entity key identifies the type among other entities; changing it breaks any
    /// lookup keyed on 19013.
    /// </summary>
    public override int EntityKey => 19013;

    /// <summary>
    /// Default subcategory classification assigned when the row isn't part of a listing.
    /// 
    /// Keeps every variant aligned with the catalog's taxonomy even if it never gets promoted to a live listing.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }

    /// <summary>
    /// Default Title/Caption used when assets lack localized headings<br />
    /// Address:       Title<br />
    /// Brochure:      Title or Headline<br />
    /// InfoCard:      Title<br />
    /// MediaPost:     Title<br />
    /// Poster:        Title<br />
    /// Menu:          Title or Heading<br />
    /// SocialMedia:   Title or Caption<br />
    /// PostCard:      Title<br />
    /// </summary>
    public string? Heading { get; set; }

    /// <summary>Lingo key used with <see cref="Heading"/> for localized headings.</summary>
    public int? HeadingLingoKey { get; set; }

    /// <summary>
    /// Default Body/Details used when assets lack localized bodies<br />
    /// Address:       Body<br />
    /// Brochure:      Details or Body<br />
    /// InfoCard:      Body or Details<br />
    /// MediaPost:     Narrative<br />
    /// Poster:        Body<br />
    /// Menu:          Details<br />
    /// SocialMedia:   Body<br />
    /// PostCard:      Body or Details<br />
    /// </summary>
    public string? Description { get; set; }

    /// <summary>Lingo key used with <see cref="Description"/> for localized details.</summary>
    public int? DescriptionLingoKey { get; set; }

    //...Scales...
    /// <summary>Defines Spatial-Volumetric Specifications, Capacity/Shape of a given Location, In-Kind product information, Learning Space setup, etc.</summary>
    public GeometryCollection? VolumetricShape { get; set; }

    /// <summary>
    /// Optional barcode identifier for this specification detail.
    /// </summary>
    public Guid? BarcodeId { get; set; }

    /// <summary>
    /// Default storage unit for measuring the item
    /// </summary>
    public Guid? UnitId { get; set; }
    
    /// <summary>Base unit used when translating <see cref="UnitId"/> to canonical quantities.</summary>
    public Guid? BaseUnitId { get; set; }
    
    /// <summary>
    /// The Range attribute only runs during annotation validation, so a negative factor can still
    /// reach the database when validation is skipped. numeric(18,6) keeps six decimals, so a factor
    /// of 0.0000004 is stored as zero.
    /// </summary>
    [Column(TypeName = "numeric(18,6)")]
    [Range(0, double.MaxValue)]
    /// <summary>Multiplier that converts <see cref="UnitId"/> to <see cref="BaseUnitId"/>.</summary>
    public decimal FactorToUnit { get; set; } = 1;
    
    /// <summary>
    /// Same storage as FactorToUnit: up to twelve integer digits and six decimals, with null
    /// meaning no fallback value.
    /// </summary>
    [Column(TypeName = "numeric(18,6)")]
    [Range(0, double.MaxValue)]
    /// <summary>Fallback numeric value when no explicit scale is provided.</summary>
    public decimal? DefaultUnitValue { get; set; }
    
    /// <summary>Numeric value expressed in the chosen unit.</summary>
    public string Value { get; set; }

    /// <summary>Relative path to an image asset for this specification detail.</summary>
    public string? ImagePath { get; set; }

    /// <summary>Optional icon identifier displayed for the detail.</summary>
    public string? Icon { get; set; }
    /// <summary>
    /// As a non-nullable enum, this defaults to the zero member when unset.
    /// </summary>
    public InfographicType Infographic { get; set; }
    
    public Guid? PrivacyPolicyId { get; set; }
    
    /// <summary>
    /// Each affiliation is a group of consent, entity id and long key; the consent id is separate
    /// from the id it governs.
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

    /// <summary>Flexible metadata bag persisted as JSONB for ad-hoc key/value pairs.</summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

    /// <summary>Messaging exchange used to broadcast updates for this detail.</summary>
    public string? ExchangeName { get; set; }

    /// <summary>Routing key used by messaging pipes.</summary>
    public string? RoutingKey { get; set; }

    /// <summary>Serialized headers payload for message consumers.</summary>
    public string? Headers { get; set; } // JSON-serialized headers

    /// <summary>Semantic message type identifier.</summary>
    public string? MessageType { get; set; }
    /// <summary>
    /// These messaging fields are all nullable, so consumers have to supply their own defaults for
    /// priority, reply queue and persistence.
    /// </summary>
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }

    /// <summary>
    /// This DataType string is a validation hint and does not set the column type. Storing to
    /// timestamptz through Npgsql needs a UTC DateTime.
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
    /// Being non-nullable, the state starts at 0 unless it is assigned.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }

    /// <summary>
    /// Non-nullable enum, so it defaults to its zero member.
    /// </summary>
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// Marked identity, so the database assigns it and values set in code are not sent on insert.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    /// <summary>
    /// Also database-generated as an identity, alongside Version.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Not marked timestamptz, unlike ExpirationTime and ApprovedOn, so its column type comes from
    /// the provider mapping.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }

    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }

    /// <summary>
    /// This key is mapped by the ScaleBase navigation in SpecificationDetailCommon.
    /// </summary>
    public Guid? ScaleBaseId { get; set; }
}
