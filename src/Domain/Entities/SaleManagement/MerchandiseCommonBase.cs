/*
 * Declares the shared column set for merchandise records: catalogue link, headings, full-text
 * keyword vectors, unit settings, scheduling, location, message routing, state, approval and audit
 * fields. It follows the same pattern as the invoice detail base and repeats many of its columns.
 * Beyond plain storage, it adds only a constant EntityKey, range and precision annotations on the
 * two unit decimals, and a default of 1 for FactorToUnit. The class is abstract with a protected
 * constructor, so concrete merchandise shapes must derive from it to get these columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.SaleManagement
{
    #region MerchandiseCommonBase
    public abstract class MerchandiseCommonBase : MainSubCategoryBaseEntity, IMerchandise
    {
        public Guid? MerchandiseConsentId { get; set; }

        /// <summary>
        /// Every merchandise record reports 10500, which keeps it distinct from the invoice line's
        /// 10508.
        /// </summary>
        public override int EntityKey => 10500;

        public long? SubcategoryTypeId
        {
            get; set;
        }

        public Guid? CatalogueId
        {
            get; set;
        }

        public string? Heading
        {
            get; set;
        }

        public int? HeadingLingoKey
        {
            get; set;
        }

        /// <summary>
        /// Both keyword columns hold PostgreSQL tsvector values, which are sorted, de-duplicated
        /// lexemes ready for full-text matching. They are stored as given, so nothing here
        /// regenerates them when Heading changes.
        /// </summary>
        public NpgsqlTypes.NpgsqlTsVector? MetaKeywords
        {
            get; set;
        }

        public NpgsqlTypes.NpgsqlTsVector? NormalizedKeywords
        {
            get; set;
        }

        public int? MetaKeywordsLingoKey
        {
            get; set;
        }

        public Guid? BarcodeId
        {
            get; set;
        }

        /// <summary>
        /// Three unit references sit side by side; nothing here checks that they agree with each
        /// other or with FactorToUnit.
        /// </summary>
        public Guid? ScaleUnitId
        {
            get; set;
        }

        public Guid? UnitId
        {
            get; set;
        }

        public Guid? BaseUnitId
        {
            get; set;
        }

        /// <summary>
        /// numeric(18,6) allows 18 digits in total, 6 of them after the point, so the largest value
        /// is 999999999999.999999, and extra decimals are rounded by the database. Range rejects
        /// negatives only where annotation validation runs. A null value passes Range.
        /// </summary>
        [Column(TypeName = "numeric(18,6)")]
        [Range(0, double.MaxValue)]
        public decimal? DefaultUnitValue
        {
            get; set;
        }

        public Guid? StockConditionId
        {
            get; set;
        }

        public string? Icon
        {
            get; set;
        }

        public InfographicType Infographic
        {
            get; set;
        }

        public Guid? PrivacyPolicyId
        {
            get; set;
        }

        public Guid? ProposerConsentId
        {
            get; set;
        }

        public Guid? ProposerId
        {
            get; set;
        }

        public long? ProposerKey
        {
            get; set;
        }

        public Guid? TransactionConsentId
        {
            get; set;
        }

        public Guid? TransactionId
        {
            get; set;
        }

        public long? TransactionKey
        {
            get; set;
        }

        public Guid? ObjectConsentId
        {
            get; set;
        }

        public Guid? ObjectId
        {
            get; set;
        }

        public long? ObjectAffiliationKey
        {
            get; set;
        }

        /// <summary>
        /// As on the invoice line, the local pair with TimeZoneId and the Utc pair below are
        /// independent stored values; nothing converts between them.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime
        {
            get; set;
        }

        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime
        {
            get; set;
        }

        public string? TimeZoneId
        {
            get; set;
        }

        public bool IsAllDayEvent
        {
            get; set;
        }

        public DateTimeOffset? StartUtc
        {
            get; set;
        }

        public DateTimeOffset? EndUtc
        {
            get; set;
        }

        /// <summary>
        /// Raw text mapped to jsonb, so the string must be valid JSON for the write to succeed.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route
        {
            get; set;
        }

        public NpgsqlTypes.NpgsqlPoint? StartLocation
        {
            get; set;
        }

        public NpgsqlTypes.NpgsqlPoint? CurrentLocation
        {
            get; set;
        }

        public NpgsqlTypes.NpgsqlPoint? EndLocation
        {
            get; set;
        }

        /// <summary>
        /// An lseg holds two endpoints rather than a number, so a length must be computed from the
        /// points.
        /// </summary>
        public NpgsqlTypes.NpgsqlLSeg? Distance
        {
            get; set;
        }

        public Guid? GeoLocationId
        {
            get; set;
        }

        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData
        {
            get; set;
        }

        public string? ExchangeName
        {
            get; set;
        }

        public string? RoutingKey
        {
            get; set;
        }

        public string? Headers
        {
            get; set;
        }

        public string? MessageType
        {
            get; set;
        }

        public int? Priority
        {
            get; set;
        }

        public string? ReplyToQueue
        {
            get; set;
        }

        public bool? IsPersisted
        {
            get; set;
        }

        [DataType("timestamptz")]
        public DateTime? ExpirationTime
        {
            get; set;
        }

        public int? AccountingKey
        {
            get; set;
        }

        public Guid? ParentCorrelationId
        {
            get; set;
        }

        public Guid? CorrelationId
        {
            get; set;
        }

        public Guid? TrackingNumber
        {
            get; set;
        }

        public Guid? ActionId
        {
            get; set;
        }

        public Guid? EventId
        {
            get; set;
        }

        public Guid? ActivityId
        {
            get; set;
        }

        public Guid? ContractId
        {
            get; set;
        }

        public int CurrentState
        {
            get; set;
        }

        public Guid? CurrentStatusId
        {
            get; set;
        }

        public Guid? CurrentCommStatusId
        {
            get; set;
        }

        public bool? IsAccount
        {
            get; set;
        }

        public bool? IsGoods
        {
            get; set;
        }

        public bool? IsService
        {
            get; set;
        }

        public bool? IsProduct
        {
            get; set;
        }

        public Certification Certification
        {
            get; set;
        }

        public bool? IsRequisite
        {
            get; set;
        }

        public bool? IsApproved
        {
            get; set;
        }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn
        {
            get; set;
        }

        public Guid? ApprovedByEmployeeId
        {
            get; set;
        }

        public Guid? ApprovedByEmployerId
        {
            get; set;
        }

        /// <summary>
        /// When left at 0, EF Core lets the database generate this value on insert and reads it
        /// back; SyncId works the same way.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version
        {
            get; set;
        }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId
        {
            get; set;
        }

        public bool IsBroadcast
        {
            get; set;
        }

        /// <summary>
        /// Non-nullable, so it holds DateTime.MinValue until it is assigned.
        /// </summary>
        public DateTime Timestamp
        {
            get; set;
        }

        public bool IsDownload
        {
            get; set;
        }

        public bool IsDeltaServe
        {
            get; set;
        }

        public Guid? CreatedByUserId
        {
            get; set;
        }

        public Guid? ModifiedByUserId
        {
            get; set;
        }

        public Guid? CreatedByEmployeeId
        {
            get; set;
        }

        public Guid? CreatedByEmployerId
        {
            get; set;
        }

        public Guid? ModifiedByEmployeeId
        {
            get; set;
        }

        public Guid? ModifiedByEmployerId
        {
            get; set;
        }

        public Guid? ScaleBaseId
        {
            get; set;
        }

        /// <summary>
        /// The initializer runs on construction, so a new instance starts at 1 instead of the
        /// decimal default of 0. A row loaded from the database then takes its stored value. The
        /// same 18,6 precision applies as on DefaultUnitValue, and Range still admits 0.
        /// </summary>
        [Column(TypeName = "numeric(18,6)")]
        [Range(0, double.MaxValue)]
        public decimal FactorToUnit
        {
            get; set;
        } = 1;

        protected MerchandiseCommonBase()
        {
        }
    }
    #endregion MerchandiseCommonBase
}
