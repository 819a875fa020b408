/*
 * Abstract base for stored sidebar records. It follows the WebsiteSectionCommonBase layout:
 * display settings, privacy and consent ids, routing metadata, tracking, workflow state, sync
 * counters and audit ids. It drops the slide speeds, grouping id, card view, alignment and dial
 * fields, and adds left and right menu flags. Only scalar columns and ids are declared here, so
 * any navigation properties must come from a derived type that binds them with [ForeignKey].
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WebsiteManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.WebsiteManagement
{
    /// <summary>
    /// Implements IWebsiteSidebar through plain properties and cannot be instantiated itself.
    /// </summary>
    public abstract class WebsiteSidebarCommonBase:
        FenlaLin.Domain.Entities.Base.MainSubCategoryBaseEntity, 
        IWebsiteSidebar
    {
        #region Key
        /// <summary>
        /// Fixed at 10410 for every sidebar instance, which sets it apart from the section base's
        /// 10412.
        /// </summary>
        public override int EntityKey => 10410;
        #endregion


        #region WebsiteSection


        /// <summary>
        /// A long key, kept in the same form as on sections.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }


        /// <summary>
        /// Only the sidebar and linking ids exist here. There is no grouping id as on sections.
        /// </summary>
        public System.Guid? SidebarId { get; set; }
        public System.Guid? SidebarLinkingId { get; set; }
        public string Description { get; set; }
        public int? DescriptionLingoKey { get; set; }
        public bool? IsMain { get; set; }        
        /// <summary>
        /// Width is a percentage and height is in pixels, and neither is checked against a range.
        /// </summary>
        public int? MinWidthInPercent { get; set; }
        public int? MaxHightInPixel { get; set; }
        public string ViewportSize { get; set; }
        public int? ViewportMinSize { get; set; }
        public int? ViewportMaxSize { get; set; }
        /// <summary>
        /// Generated on add, so the stored value is read back after insert, and 0 in code defers to
        /// the database.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ViewsCount { get; set; }
        /// <summary>
        /// Independent nullable flags, so both menus may be set or unset together.
        /// </summary>
        public bool? IsLeftMenu { get; set; }
        public bool? IsRightMenu { get; set; }
        /// <summary>
        /// Markup and data strings, stored as given.
        /// </summary>
        public string? HtmlCSS { get; set; }
        public string? HtmlJson { get; set; }
        public string? HtmlData { get; set; }
        public string? HtmlCode { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        #endregion


        #region NavigationAccessPath        
        //NavigationAccessPath  
        public Guid? PrivacyPolicyId { get; set; }
        /// <summary>
        /// Only the consent ids are foreign keys by name. The Id and Key columns beside them are
        /// plain values.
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
        /// Stored as PostgreSQL jsonb, so its contents must be JSON-serialisable.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, Object>? ExtendedData { get; set; }
        #endregion


        #region FlexDataRouteContext 
        /// <summary>
        /// Routing metadata stored as columns. No messaging happens in this type.
        /// </summary>
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// Nullable, so a sidebar record may have no expiry at all.
        /// </summary>
        [DataType($"timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }
        #endregion


        #region Track        
        /// <summary>
        /// Correlation values with no navigation, matched only by value.
        /// </summary>
        public System.Guid? ParentCorrelationId { get; set; }
        public System.Guid? CorrelationId { get; set; }
        public System.Guid? TrackingNumber { get; set; }
        #endregion


        #region StateFul
        public System.Guid? ActionId { get; set; }
        public System.Guid? EventId { get; set; }
        public System.Guid? ActivityId { get; set; }
        public System.Guid? ContractId { get; set; }
        /// <summary>
        /// Defaults to 0 and is held apart from CurrentStatusId.
        /// </summary>
        public int CurrentState { get; set; }
        public System.Guid? CurrentStatusId { get; set; }
        public System.Guid? CurrentCommStatusId { get; set; }
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// The approval flag, date and approver ids are set independently of one another.
        /// </summary>
        public bool? IsApproved { get; set; }
        [DataType($"timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public System.Guid? ApprovedByEmployeeId { get; set; }
        public System.Guid? ApprovedByEmployerId { get; set; }
        #endregion


        #region DataSynchronization
        /// <summary>
        /// Version and SyncId are both generated on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable, so an unset Timestamp holds DateTime's default value.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        #endregion


        #region EmployeeBase
        /// <summary>
        /// Audit ids, each in an employee and employer pair.
        /// </summary>
        public System.Guid? CreatedByEmployeeId { get; set; }
        public System.Guid? CreatedByEmployerId { get; set; }
        public System.Guid? ModifiedByEmployeeId { get; set; }
        public System.Guid? ModifiedByEmployerId { get; set; }
        #endregion

        /// <summary>
        /// Kept outside the regions, as on the section base.
        /// </summary>
        public System.Guid? MakeId { get; set; }
    }   
}
