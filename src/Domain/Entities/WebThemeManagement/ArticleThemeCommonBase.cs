/*
 * Abstract data shape for article-theme records. It extends MainSubCategoryBaseEntity with display
 * content, sizing, party links, message-routing fields, and approval and audit identifiers, and it
 * fixes EntityKey for every subclass. It has no methods, so nothing here validates, links or
 * orders its values; callers and the persistence mapping decide what is required. Almost every
 * field is nullable, so null means unset. Members such as CurrentState, Version and Timestamp are
 * not nullable and always hold a value.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.WebThemeManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.WebThemeManagement
{
    public abstract class ArticleThemeCommonBase : MainSubCategoryBaseEntity, IArticleTheme
    {
        /// <summary>
        /// Returns a constant, so every subclass of this base reports the same entity key unless it
        /// overrides again.
        /// </summary>
        public override int EntityKey => 10302;
        public long? SubcategoryTypeId { get; set; }
        public string? URLSlug { get; set; }
        public Guid? ArticleLinkingId { get; set; }
        public string? Description { get; set; }
        /// <summary>
        /// Companion key for Description. Contents is paired the same way with ContentsLingoKey,
        /// and each pair is stored as two independent values with nothing here keeping them in
        /// step.
        /// </summary>
        public int? DescriptionLingoKey { get; set; }
        public bool? IsMain { get; set; }
        public int? MinWidthInPercent { get; set; }
        public int? MaxHightInPixel { get; set; }
        public string? ViewportSize { get; set; }
        public int? ViewportMinSize { get; set; }
        public int? ViewportMaxSize { get; set; }
        public string? Contents { get; set; }
        public int? ContentsLingoKey { get; set; }
        public string? HtmlCSS { get; set; }
        public string? HtmlJson { get; set; }
        public string? HtmlData { get; set; }
        public string? HtmlCode { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        /// <summary>
        /// Proposer, transaction and object each get the same trio: a consent Guid, a Guid id and a
        /// numeric key, all independent nullable values.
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



        // Outgoing document fields
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object?>? ExtendedData { get; set; }
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        /// <summary>
        /// Headers is a single string, so any set of several headers has to be serialized into it
        /// by whoever fills it.
        /// </summary>
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }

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
        /// Not nullable, so a new instance starts at state 0 until it is assigned.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }


        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        /// <summary>
        /// Approval can name an employee, an employer, both or neither, and no rule here ties
        /// either id to IsApproved or ApprovedOn.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// EF Core treats Version and SyncId as generated by the database on insert and reads the
        /// values back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Not nullable, so an instance that is never assigned a time here holds DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        // Employee user affiliation
        public Guid? CreatedByEmployeeId { get; set; }
        // Employer user affiliation
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        // Employer user affiliation
        public Guid? ModifiedByEmployerId { get; set; }
        public Guid? MakeId { get; set; }
    }
}
