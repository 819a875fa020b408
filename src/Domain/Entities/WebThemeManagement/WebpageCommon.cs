/*
 * Describes the stored shape of a webpage record and its links to other records. An abstract base
 * holds the scalar columns: page content and publishing flags, full-text keyword vectors, consent
 * and party references, message routing and tracking values, state and approval fields, sync
 * values and audit identifiers. A concrete class adds the navigation properties. Each navigation
 * is tied through a ForeignKey attribute to one identifier property of the base.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts.New;
using CatEntity = FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.UserManagement;
using StatusEntity = FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.WebThemeManagement.Interface;

namespace FenlaLin.Domain.Entities.WebThemeManagement
{    
    public abstract class WebpageCommonBase : MainSubCategoryBaseEntity, IWebpage
    {

        /// <summary>
        /// EntityKey is a constant fixed in code, and NotMapped keeps it out of the table, so the
        /// database cannot filter or sort by it.
        /// </summary>
        [NotMapped]
        public override int EntityKey { get => 10205; }
        public long? SubcategoryTypeId { get; set; }
        public string? URLSlug { get; set; }
        /// <summary>
        /// Both keyword fields use the PostgreSQL tsvector type, which stores normalized lexemes
        /// for full-text search rather than raw text, so reading them back does not return the
        /// original wording.
        /// </summary>
        public NpgsqlTypes.NpgsqlTsVector? MetaKeywords { get; set; }
        public NpgsqlTypes.NpgsqlTsVector? NormalizedKeywords { get; set; }
        public int? MetaKeywordsLingoKey { get; set; }
        /// <summary>
        /// ViewsCount and PageRank are non-nullable ints, so a new record holds zero in each unless
        /// they are set.
        /// </summary>
        public int ViewsCount { get; set; }
        public bool? IsHome { get; set; }
        public bool? IsProtected { get; set; }
        public bool? IsPublish { get; set; }
        public int PageRank { get; set; }
        /// <summary>
        /// The four Html fields hold separate forms of the page content, and nothing in this class
        /// keeps them consistent, so code that updates one must update the others itself.
        /// </summary>
        public string? HtmlCSS { get; set; }
        public string? HtmlJson { get; set; }
        public string? HtmlData { get; set; }
        public string? HtmlCode { get; set; }        
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// Consent links come in proposer, transaction and object groups. Each group pairs a
        /// consent id with the id and key of the party or item it covers, and every one of these is
        /// nullable.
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

        /// <summary>
        /// ExtendedData is stored as a single jsonb document with string keys.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }
        /// <summary>
        /// These fields hold message routing and delivery values: exchange, routing key, headers,
        /// type, priority, reply queue, persistence and expiry. ExpirationTime carries the same
        /// timestamptz data type name as ApprovedOn below.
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
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }        
        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId {get;set;}
        public Guid? EventId {get;set;}
        public Guid? ActivityId {get;set;}
        public Guid? ContractId { get; set; }
        /// <summary>
        /// CurrentState is a plain int beside the status ids and is not tied to any linked record.
        /// </summary>
        public int CurrentState { get; set;}        
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Version and SyncId are marked as database-generated identity values, so the database,
        /// not this class, is meant to supply them.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }        
        public bool IsBroadcast { get; set; }    
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }    
        public bool IsDeltaServe { get; set; }   
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }        
    }
    /// <summary>
    /// Adds one navigation per identifier in the base. Each ForeignKey attribute names its
    /// identifier as a string, so renaming a base property without also updating the attribute text
    /// breaks the link.
    /// </summary>
    public class WebpageCommon : WebpageCommonBase, IMainSubCategoryBaseEntity<CatEntity.SubCategoryCore, Guid>
    {
        /// <summary>
        /// SubcategoryType and SubCategory both point at SubCategoryCore through different keys,
        /// which gives two separate relationships to the same table.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")] 
        public CatEntity.SubCategoryCore? SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")] 
        public CatEntity.SubCategoryCore? SubCategory { get; set; }        
        
        /// <summary>
        /// Each navigation from here on is keyed by a nullable Guid, so a null key means that no
        /// linked record exists.
        /// </summary>
        [ForeignKey("PrivacyPolicyId")]
        public UserManagement.Interface.IPrivacyPolicy PrivacyPolicy { get; set; }

        [ForeignKey("ProposerConsentId")]
        public CatEntity.Interface.IConsent ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public CatEntity.Interface.IConsent TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public CatEntity.Interface.IConsent ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public StatusEntity.Interface.IAction Action { get; set; }

        [ForeignKey("EventId")]
        public StatusEntity.Interface.IEvent Event { get; set; }

        [ForeignKey("ActivityId")]
        public StatusEntity.Interface.IActivity Activity { get; set; }

        [ForeignKey("ContractId")]
        public StatusEntity.Interface.IContract Contract { get; set; }

        [ForeignKey("CurrentStatusId")]
        public StatusEntity.Interface.IStatus CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public StatusEntity.Interface.ICommStatus CurrentCommStatus { get; set; }

        /// <summary>
        /// Approver, creator and modifier each link to both an employee and an employer through
        /// separate keys.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public EmployeeManagement.Interface.IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public EmployeeManagement.Interface.IEmployer? ApprovedByEmployer { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public EmployeeManagement.Interface.IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public EmployeeManagement.Interface.IEmployer? CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public EmployeeManagement.Interface.IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public EmployeeManagement.Interface.IEmployer? ModifiedByEmployer { get; set; }
    }
}
