/*
 * Defines the abstract, behaviour-free persistence shape for web-theme records: an entity deriving
 * from MainSubCategoryBaseEntity and implementing IWebTheme, whose only logic is a fixed EntityKey
 * override. Its columns group into page content (HTML, CSS, JSON and YAML strings, most stored as
 * PostgreSQL jsonb), full-text keywords as tsvector, consent and party links, message-routing
 * metadata, workflow state and approval, sync flags and audit ids. ViewsCount, Version and SyncId
 * are marked database-generated, so PostgreSQL supplies them on insert.
 */
using FenlaLin.Domain.Enums;
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.WebThemeManagement.Interface;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.BucketManager.Interface;

namespace FenlaLin.Domain.Entities.WebThemeManagement
{
    public abstract class WebThemeCommonBase : MainSubCategoryBaseEntity, IWebTheme
    {
        public virtual Guid? WebThemeConsentId { get; set; }

        /// <summary>
        /// Override of an inherited virtual or abstract member that returns the constant 10300 for
        /// every instance; WebpageThemeCommonBase returns 10301, so the two theme kinds report
        /// different keys.
        /// </summary>
        public override int EntityKey
        {
            get { return 10300; }
        }

        public virtual long? SubcategoryTypeId { get; set; }

        public virtual string? URLSlug { get; set; }

        public virtual Guid? WebThemeLinkingId { get; set; }

        public virtual string? Description { get; set; }
        public virtual int? DescriptionLingoKey { get; set; }

        /// <summary>
        /// tsvector columns for PostgreSQL full-text search; NpgsqlTsVector holds already-parsed
        /// lexemes, so plain keyword text must be converted, for example with to_tsvector, before
        /// it is stored here.
        /// </summary>
        public virtual NpgsqlTsVector? MetaKeywords { get; set; }
        public virtual NpgsqlTsVector? NormalizedKeywords { get; set; }


        public virtual int? MetaKeywordsLingoKey { get; set; }

        /// <summary>
        /// jsonb column: PostgreSQL parses the string on write and rejects text that is not valid
        /// JSON, so content must arrive as a JSON value, for example the quoted string "\"body{}\""
        /// rather than the bare body{}.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public virtual string? BaseTheme { get; set; }

        public virtual bool? IsMain { get; set; }

        public virtual int? MinWidthInPercent { get; set; }
        public virtual int? MaxHightInPixel { get; set; }
        public virtual string? ViewportSize { get; set; }
        public virtual int? ViewportMinSize { get; set; }
        public virtual int? ViewportMaxSize { get; set; }

        /// <summary>
        /// Marked as generated by the database on insert, so EF Core expects PostgreSQL to supply
        /// the value and reads it back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int ViewsCount { get; set; }

        /// <summary>
        /// Also jsonb, so raw CSS is accepted only when it is wrapped as a JSON value; HtmlJson and
        /// HtmlData below follow the same rule.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public virtual string? HtmlCSS { get; set; }

        [Column(TypeName = "jsonb")]
        public virtual string? HtmlJson { get; set; }

        /// <summary>
        /// Unlike its neighbours, HtmlCode has no column type attribute, so it maps to the
        /// provider's default text type and can hold raw markup as is.
        /// </summary>
        public virtual string? HtmlCode { get; set; }

        /// <summary>
        /// jsonb as well, so YAML text has to be encoded as a JSON value before it is saved.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public virtual string? CICDYAML { get; set; }

        [Column(TypeName = "jsonb")]
        public virtual string? HtmlData { get; set; }

        public virtual bool? IsPublish { get; set; }

        public virtual string? ImagePath { get; set; }
        public virtual string? Icon { get; set; }
        public Domain.Enums.InfographicType Infographic { get; set; }

        public virtual Guid? PrivacyPolicyId { get; set; }

        public virtual Guid? ProposerConsentId { get; set; }
        public virtual Guid? ProposerId { get; set; }
        public virtual long? ProposerKey { get; set; }

        public virtual Guid? TransactionConsentId { get; set; }
        public virtual Guid? TransactionId { get; set; }
        public virtual long? TransactionKey { get; set; }

        public virtual Guid? ObjectConsentId { get; set; }
        public virtual Guid? ObjectId { get; set; }
        public virtual long? ObjectAffiliationKey { get; set; }

        /// <summary>
        /// The dictionary is stored as a single jsonb object keyed by its string keys; a null
        /// dictionary leaves the column NULL.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public virtual Dictionary<string, object?>? ExtendedData { get; set; }

        /// <summary>
        /// Message-routing metadata stored with the row; this class only holds the values and sends
        /// nothing itself.
        /// </summary>
        public virtual string? ExchangeName { get; set; }

        public virtual string? RoutingKey { get; set; }
        public virtual string? Headers { get; set; }
        public virtual string? MessageType { get; set; }
        public virtual int? Priority { get; set; }
        public virtual string? ReplyToQueue { get; set; }
        public virtual bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public virtual int? AccountingKey { get; set; }

        public virtual Guid? ParentCorrelationId { get; set; }
        public virtual Guid? CorrelationId { get; set; }
        public virtual Guid? TrackingNumber { get; set; }

        public virtual Guid? ActionId { get; set; }
        public virtual Guid? EventId { get; set; }
        public virtual Guid? ActivityId { get; set; }
        public virtual Guid? ContractId { get; set; }

        /// <summary>
        /// CurrentState is a non-nullable int, so a new instance starts at 0 until it is set, while
        /// the two status ids stay optional.
        /// </summary>
        public virtual int CurrentState { get; set; }
        public virtual Guid? CurrentStatusId { get; set; }
        public virtual Guid? CurrentCommStatusId { get; set; }

        public Certification Certification { get; set; }

        public virtual bool? IsRequisite { get; set; }
        public virtual bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public virtual DateTime? ApprovedOn { get; set; }

        public virtual Guid? ApprovedByEmployeeId { get; set; }
        public virtual Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Version starts at 0 in memory; because it is database-generated, PostgreSQL supplies the
        /// stored value on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; } = 0;

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// The flags default to false, so a newly built instance is neither broadcast, downloaded
        /// nor delta-served until set; Timestamp has no initializer and starts as
        /// DateTime.MinValue.
        /// </summary>
        public bool IsBroadcast { get; set; } = false;
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; } = false;
        public bool IsDeltaServe { get; set; } = false;

        public virtual Guid? CreatedByEmployeeId { get; set; }
        public virtual Guid? CreatedByEmployerId { get; set; }
        public virtual Guid? ModifiedByEmployeeId { get; set; }
        public virtual Guid? ModifiedByEmployerId { get; set; }

        public virtual Guid? ForumConsentId { get; set; }
        public virtual Guid? ForumLinkingId { get; set; }
    }
}
