/*
 * Declares the two abstract bases that hold the shared scalar columns of product and
 * product-detail records, both derived from MainSubCategoryBaseEntity. Each overrides EntityKey
 * with its own constant, 20100 for products and 20101 for details, so the two report different
 * entity keys. Most fields are nullable foreign-key ids that derived entities bind to navigation
 * properties, alongside PostgreSQL-specific columns: jsonb text and dictionaries, tsvector
 * keywords, numeric(18,6) scale values and geometric points. Both classes repeat the same consent,
 * routing, approval, sync and audit blocks; the detail base adds intervals, locations and
 * attachments, while only the product base has keywords, images, stacking and value ranges.
 */
using FenlaLin.Domain.Entities.ProductionManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Contracts;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Enums;
using System.ComponentModel.DataAnnotations;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using NpgsqlTypes;

namespace FenlaLin.Domain.Entities.ProductionManagement
{
    /// <summary>
    /// Base for product rows; ProductCommon and its DTOs derive from it, so a property added here
    /// becomes both an entity column and a field of each transfer shape.
    /// </summary>
    public abstract class ProductCommonBase : MainSubCategoryBaseEntity, IProduct
    {
        #region MainBaseEntity Properties
        /// <summary>
        /// Predefined key identifying the entity type.
        /// </summary>
        public override int EntityKey { get => 20100; }

        #region Long Properties
        /// <summary>
        /// Nullable 64-bit key behind ProductCommon.SubcategoryType; null when no subcategory type
        /// is linked.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }
        #endregion Long Properties
        #endregion MainBaseEntity Properties

        #region BaseEntity Properties

        #region Keyword Properties
        /// <summary>
        /// Key of the Model navigation on ProductCommon, grouped here with the keyword columns.
        /// </summary>
        public Guid? ModelId { get; set; }
        /// <summary>
        /// Both are PostgreSQL tsvector columns for full-text search; they are filled
        /// independently, and nothing in this class derives NormalizedKeywords from MetaKeywords.
        /// </summary>
        public NpgsqlTsVector? MetaKeywords { get; set; }
        public NpgsqlTsVector? NormalizedKeywords { get; set; }
        public int? MetaKeywordsLingoKey { get; set; }
        #endregion Keyword Properties

        #region Barcode Properties
        /// <summary>
        /// Key of the Barcode navigation on ProductCommon.
        /// </summary>
        public Guid? BarcodeId { get; set; }
        #endregion Barcode Properties

        #region Scale Properties
        /// <summary>
        /// Three separate nullable unit keys; ProductCommon declares no navigation for any of them,
        /// so only the raw ids are kept.
        /// </summary>
        public Guid? ScaleUnitId { get; set; }
        public Guid? UnitId { get; set; }
        public Guid? BaseUnitId { get; set; }
        /// <summary>
        /// numeric(18,6) keeps up to 12 digits before the point and 6 after, and PostgreSQL rounds
        /// extra places on save, so 2.1234567 is stored as 2.123457; the Range attribute makes
        /// DataAnnotations validation reject negatives, while null passes.
        /// </summary>
        [Column(TypeName = "numeric(18,6)")]
        [Range(0, Double.MaxValue)]
        public decimal? DefaultUnitValue { get; set; }
        /// <summary>
        /// Non-nullable bounds with no column type attribute; a new instance starts with both at 0,
        /// and keeping RangeFrom at or below RangeTo is left to callers.
        /// </summary>
        public decimal RangeFrom { get; set; }
        public decimal RangeTo { get; set; }
        #endregion Scale Properties

        #region Box Properties
        /// <summary>
        /// StackLimit is nullable, so a row can have no stored limit, while StackPriority is never
        /// null and starts at 0.
        /// </summary>
        public int? StackLimit { get; set; }
        public int StackPriority { get; set; } = 0;
        #endregion Box Properties

        #region Image Properties
        public string? ImagePath { get; set; } = default!;
        #endregion Image Properties

        #region Icon Properties
        public string? Icon { get; set; } = default!;
        public InfographicType Infographic { get; set; }
        #endregion Icon Properties

        #region Administrative and Decision Properties
        /// <summary>
        /// Filter used for the administrative access the object, etc.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? AdministrativeData { get; set; }
        #endregion Administrative and Decision Properties

        #region Consent Properties

        #region Proposer Consent Properties
        /// <summary>
        /// Keys of the PrivacyPolicy and ProposerConsent navigations on ProductCommon.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        #endregion Proposer Consent Properties

        #region Employee Proposer Consent Properties
        /// <summary>
        /// The employee side of each consent is a Guid and the employer side a long; the same
        /// Guid-and-long split repeats below for the transaction and object consents.
        /// </summary>
        public Guid? ProposerId { get; set; }
        #endregion Employee Proposer Consent Properties

        #region Employer Proposer Consent Properties
        public long? ProposerKey { get; set; }
        #endregion Employer Proposer Consent Properties

        #region Transaction Consent Properties
        public Guid? TransactionConsentId { get; set; }
        #endregion Transaction Consent Properties

        #region Employee Transaction Consent Properties
        public Guid? TransactionId { get; set; }
        #endregion Employee Transaction Consent Properties

        #region Employer Transaction Consent Properties
        public long? TransactionKey { get; set; }
        #endregion Employer Transaction Consent Properties

        #region User Object Consent Properties
        public Guid? ObjectConsentId { get; set; }
        #endregion User Object Consent Properties

        #region Employee Object Consent Properties
        public Guid? ObjectId { get; set; }
        #endregion Employee Object Consent Properties

        #region Employer Object Consent Properties
        public long? ObjectAffiliationKey { get; set; }
        #endregion Employer Object Consent Properties

        #endregion Consent Properties

        #region Extended Properties
        /// <summary>
        /// Allows for the storage of additional, dynamic properties or metadata
        /// associated with the entity, which might not be part of the standard schema.
        /// This is typically used for extensibility purposes, enabling customization
        /// and flexibility without altering the entity structure.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }
        #endregion Extended Properties

        #region MassTransitNet8x Properties

        #region Route Properties
        /// <summary>
        /// Message-routing values are kept as plain columns; Headers is ordinary text rather than
        /// jsonb, so any structure inside it depends on the code that writes it.
        /// </summary>
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// Nullable DateTime tagged with the custom data type name timestamptz; null when unset.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }
        #endregion Route Properties

        #region Routing Slip Para Properties
        /// <summary>
        /// Three independent nullable Guids; nothing here generates them, so a new instance has all
        /// three null until they are set.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        #endregion Routing Slip Para Properties

        #region Request , Response Properties

        #region Request Slip Properties
        /// <summary>
        /// Keys of the Action, Event, Activity, Contract, CurrentStatus and CurrentCommStatus
        /// navigations on ProductCommon; CurrentState is a plain int that starts at 0 and is not
        /// linked to CurrentStatusId.
        /// </summary>
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        #endregion Request Slip Properties

        #region Reply SLip Properties
        /// <summary>
        /// Certification is non-nullable, unlike the approval flags that follow, so every row
        /// carries a value for it.
        /// </summary>
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }

        /// <summary>
        /// Indicates whether the entity has been approved.
        /// </summary>
        public bool? IsApproved { get; set; }

        /// <summary>
        /// The date and time when the entity was approved.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        /// <summary>
        /// The unique identifier of the employee who approved the entity.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }


        /// <summary>
        /// The unique identifier of the employer who approved the entity.
        /// </summary>
        public Guid? ApprovedByEmployerId { get; set; }
        #endregion Reply Slip Properties

        #endregion Request , Response Properties

        #endregion MassTransitNet8x Properties

        #region Flex System Properties
        /// <summary>
        /// Identity columns: the database generates Version and SyncId when the row is inserted and
        /// EF Core reads them back, so values left at 0 in code are not sent on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// IsDownload and IsDeltaServe start false explicitly, matching the bool default; Timestamp
        /// is non-nullable, so an unset one holds DateTime.MinValue.
        /// </summary>
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; } = false;
        public bool IsDeltaServe { get; set; } = false;
        #endregion Flex System Properties

        #region User and Employee Affiliation Properties
        // A nullable Guid type for User ID field.
        public Guid? CreatedByUserId { get; set; }

        /// <summary>
        /// Audit keys, all nullable; ProductCommon binds each one to a navigation with the same
        /// name minus the Id suffix.
        /// </summary>
        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
        #endregion User & Employee Affiliation Properties
        #endregion BaseEntity Properties

        #region ProductBase Properties

        #region Scale Properties
        /// <summary>
        /// Key of the ScaleBase navigation, which ProductCommon types as IUnitConversionProfile.
        /// </summary>
        public Guid? ScaleBaseId { get; set; }

        #endregion Scale Properties

        #region COmmon Properties
        /// <summary>
        /// Key of the Make navigation on ProductCommon.
        /// </summary>
        public Guid? MakeId { get; set; }
        #endregion COmmon Properties

        #region Scale Factor Properties
        /// <summary>
        /// Same numeric(18,6) storage and non-negative validation as DefaultUnitValue, but
        /// non-nullable with a default of 1, so a new row holds a neutral factor instead of 0; a
        /// value like 0.0000004 is rounded to 0.000000 when stored.
        /// </summary>
        [Column(TypeName = "numeric(18,6)")]
        [Range(0, Double.MaxValue)]
        public decimal FactorToUnit { get; set; } = decimal.One;
        #endregion Scale Factor Properties

        #endregion ProductBase Properties
    }

    /// <summary>
    /// Base for product-detail rows, reporting entity key 20101; it shares the consent, routing,
    /// approval, sync and audit blocks with ProductCommonBase but has no keyword, image, stacking
    /// or value-range columns.
    /// </summary>
    public abstract class ProductDetailCommonBase : MainSubCategoryBaseEntity, IProductDetail
    {
        #region MainBaseEntity Properties
        /// <summary>
        /// Predefined key identifying the entity type.
        /// </summary>
        public override int EntityKey { get => 20101; }

        #region Long Properties
        public long? SubcategoryTypeId { get; set; }
        #endregion Long Properties

        #region New Object Properties
        /// <summary>
        /// Nullable keys for specification, certification and condition rows; CertificationId is a
        /// separate column from the Certification property further down.
        /// </summary>
        public Guid? SpecificationId { get; set; }
        public Guid? CertificationId { get; set; }
        public Guid? ConditionId { get; set; }
        #endregion New Object Properties
        #endregion MainBaseEntity Properties

        #region BaseEntity Properties

        #region Barcode Properties
        public Guid? BarcodeId { get; set; }
        #endregion Barcode Properties

        #region Scale Default Unit Value Properties
        public Guid? ScaleUnitId { get; set; }
        public Guid? UnitId { get; set; }
        public Guid? BaseUnitId { get; set; }
        /// <summary>
        /// Same numeric(18,6) storage, rounding to six places, and non-negative validation as in
        /// ProductCommonBase.
        /// </summary>
        [Column(TypeName = "numeric(18,6)")]
        [Range(0, Double.MaxValue)]
        public decimal? DefaultUnitValue { get; set; }
        #endregion Scale Properties

        #region Icon Properties
        public string? Icon { get; set; } = default!;
        public InfographicType Infographic { get; set; }
        #endregion Icon Properties

        #region Administrative and Decision Properties
        /// <summary>
        /// Filter used for the administrative access the object, etc.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? AdministrativeData { get; set; }
        #endregion Administrative and Decision Properties

        #region Consent Properties

        #region Proposer Consent Properties
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        #endregion Proposer Consent Properties

        #region Employee Proposer Consent Properties
        public Guid? ProposerId { get; set; }
        #endregion Employee Proposer Consent Properties

        #region Employer Proposer Consent Properties
        public long? ProposerKey { get; set; }
        #endregion Employer Proposer Consent Properties

        #region Transaction Consent Properties
        public Guid? TransactionConsentId { get; set; }
        #endregion Transaction Consent Properties

        #region Employee Transaction Consent Properties
        public Guid? TransactionId { get; set; }
        #endregion Employee Transaction Consent Properties

        #region Employer Transaction Consent Properties
        public long? TransactionKey { get; set; }
        #endregion Employer Transaction Consent Properties

        #region User Object Consent Properties
        public Guid? ObjectConsentId { get; set; }
        #endregion User Object Consent Properties

        #region Employee Object Consent Properties
        public Guid? ObjectId { get; set; }
        #endregion Employee Object Consent Properties

        #region Employer Object Consent Properties
        public long? ObjectAffiliationKey { get; set; }
        #endregion Employer Object Consent Properties

        #endregion Consent Properties

        #region Interval Properties
        /// <summary>
        /// Local interval with offsets, plus a separate time zone id string; IsAllDayEvent is
        /// non-nullable and starts false.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }
        public string? TimeZoneId { get; set; }
        public bool IsAllDayEvent { get; set; }
        #endregion Settings Properties

        #region Interval With Time Zone
        /// <summary>
        /// UTC copies of the interval are stored in their own columns; nothing in this class
        /// computes them from StartDateTime, EndDateTime and TimeZoneId, so code that changes one
        /// pair must update the other.
        /// </summary>
        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }
        #endregion Interval With Time Zone

        #region Attachment Properties
        /// <summary>
        /// Represents the inclusion of external resources with bi-directional updating,
        /// such as worksheets, procedures, specification sheets, or inspection files.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }
        #endregion Attachment Properties

        #region GeoLocation Properties
        /// <summary>
        /// PostgreSQL point columns; Distance is an lseg, which holds two endpoints rather than a
        /// number, so a segment from (0,0) to (3,4) stores both points and its length of 5 has to
        /// be computed from them.
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }
        public NpgsqlLSeg? Distance { get; set; }
        /// <summary>
        /// Separate key, not derived from the point columns above.
        /// </summary>
        public Guid? GeoLocationId { get; set; }
        #endregion GeoLocation Properties

        #region Extended Properties
        /// <summary>
        /// Allows for the storage of additional, dynamic properties or metadata
        /// associated with the entity, which might not be part of the standard schema.
        /// This is typically used for extensibility purposes, enabling customization
        /// and flexibility without altering the entity structure.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }
        #endregion Extended Properties

        #region MassTransitNet8x Properties

        #region Route Properties
        /// <summary>
        /// Same routing columns as in ProductCommonBase, with Headers likewise plain text.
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
        #endregion Route Properties

        #region Routing Slip Para Properties
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        #endregion Routing Slip Para Properties

        #region Request , Response Properties

        #region Request Slip Properties
        /// <summary>
        /// Same request keys as in ProductCommonBase; CurrentState again starts at 0.
        /// </summary>
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        #endregion Request Slip Properties

        #region Reply SLip Properties
        /// <summary>
        /// Four independent nullable flags; nothing here makes them exclusive, so a row can mark
        /// several of account, goods, service and product at once or leave all of them null.
        /// </summary>
        public bool? IsAccount { get; set; }
        public bool? IsGoods { get; set; }
        public bool? IsService { get; set; }
        public bool? IsProduct { get; set; }
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }

        /// <summary>
        /// Indicates whether the entity has been approved.
        /// </summary>
        public bool? IsApproved { get; set; }

        /// <summary>
        /// The date and time when the entity was approved.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        /// <summary>
        /// The unique identifier of the employee who approved the entity.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }


        /// <summary>
        /// The unique identifier of the employer who approved the entity.
        /// </summary>
        public Guid? ApprovedByEmployerId { get; set; }
        #endregion Reply Slip Properties

        #endregion Request , Response Properties

        #endregion MassTransitNet8x Properties

        #region Flex System Properties
        /// <summary>
        /// Generated by the database on insert and read back by EF Core, as in ProductCommonBase.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; } = false;
        public bool IsDeltaServe { get; set; } = false;
        #endregion Flex System Properties

        #region User and Employee Affiliation Properties
        // A nullable Guid type for User ID field.
        public Guid? CreatedByUserId { get; set; }

        /// <summary>
        /// Audit keys, all nullable, so a detail row can be saved without a known creator or
        /// modifier.
        /// </summary>
        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
        #endregion User & Employee Affiliation Properties
        #endregion BaseEntity Properties

        #region ProductDetailBase Properties

        #region Scale Properties
        /// <summary>
        /// ScaleBaseId and FactorToUnit sit together in this class; FactorToUnit is non-nullable
        /// and defaults to 1 here too.
        /// </summary>
        public Guid? ScaleBaseId { get; set; }
        [Column(TypeName = "numeric(18,6)")]
        [Range(0, Double.MaxValue)]
        public decimal FactorToUnit { get; set; } = decimal.One;
        #endregion Scale Properties

        #endregion ProductDetailBase Properties
    }
}
