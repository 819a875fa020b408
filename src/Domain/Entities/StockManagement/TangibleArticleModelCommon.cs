/*
 * Describes a tangible article model record through one abstract base and four subclasses. The
 * base holds every scalar column and foreign-key id. TangibleArticleModelCommon adds EF Core
 * navigations bound to those ids by ForeignKey strings, and TangibleArticleModelCommonDto replaces
 * each navigation with a short DTO. The ShortDto and Model classes add nothing and carry only base
 * columns. A column added to the base reaches all four shapes, while a new relation needs an id in
 * the base, a navigation in the entity and a short DTO property in the Dto class.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.StockManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.StockManagement
{
    /// <summary>
    /// Abstract base with the same column groups as ActionCommonBase, plus a model code, a date
    /// range and user audit ids. It has no ForceRefresh and does not list IMassTransitRoute, though
    /// it keeps the routing columns. Renaming an id here must be matched in the ForeignKey strings
    /// of TangibleArticleModelCommon.
    /// </summary>
    public abstract class TangibleArticleModelCommonBase : MainSubCategoryBaseEntity, ITangibleArticleModel
    {
        /// <summary>
        /// Every instance of all four subclasses returns this constant, since none of them
        /// overrides it.
        /// </summary>
        public override int EntityKey => 20803;

        #region Category Base Entity
        /// <summary>
        /// Nullable key for the SubcategoryType navigation; TangibleArticleModelCommonDto holds the
        /// matching short DTO instead.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }
        #endregion Category Base Entity

        #region Main Entity

        /// <summary>
        /// A plain string with no validation attribute here, so this class accepts both null and
        /// empty values.
        /// </summary>
        public string ModelCode { get; set; }

        /// <summary>
        /// Both bounds of the date range are nullable and tagged timestamptz. Nothing in this class
        /// orders them, so DateFrom may be set without DateTo.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? DateFrom { get; set; }

        [DataType("timestamptz")]
        public DateTime? DateTo { get; set; }

        #endregion

        #region Base Entity

        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }

        #region Privacy Policy Base Entity

        /// <summary>
        /// Key for the PrivacyPolicy navigation; the Dto exposes PrivacyPolicyCommonShortDto in its
        /// place.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }

        #endregion Privacy Policy Base Entity

        #region Consent Base Entity

        /// <summary>
        /// ProposerConsentId resolves to a navigation in the entity and to a short consent DTO in
        /// the Dto, while ProposerId and ProposerKey are stored as plain values. The transaction
        /// and object groups follow the same pattern.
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

        #endregion Consent Base Entity

        #region Advanced Data Base Entity

        /// <summary>
        /// One jsonb column holds arbitrary key and object pairs, so extra data needs no new
        /// column.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }

        #endregion Advanced Data Base Entity

        #region Transit Base Entity

        /// <summary>
        /// The routing columns are kept even though this class does not declare IMassTransitRoute.
        /// Each is nullable and none is required here.
        /// </summary>
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }

        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public int? AccountingKey { get; set; }

        #endregion Transit Base Entity

        #region Correlation Base Entity

        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }

        #endregion Correlation Base Entity

        #region State Base Entity

        public Guid? TrackingNumber { get; set; }

        #region Action Base Entity

        /// <summary>
        /// Key for the Action navigation, so a model can point at an action record; the Dto shows
        /// it as ActionCommonShortDto.
        /// </summary>
        public Guid? ActionId { get; set; }

        #endregion Action Base Entity

        #region Event Base Entity

        public Guid? EventId { get; set; }

        #endregion Event Base Entity

        #region Activity Base Entity

        public Guid? ActivityId { get; set; }

        #endregion Activity Base Entity

        #region Contract Base Entity

        /// <summary>
        /// Key for the Contract navigation; the status ids below are resolved in the same way.
        /// </summary>
        public Guid? ContractId { get; set; }

        #region Status Base Entity
        /// <summary>
        /// Non-nullable, so it reads 0 until assigned. Unlike ActionCommonBase, this status group
        /// has no ForceRefresh flag.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        #endregion Status Base Entity

        #endregion Contract Base Entity

        #endregion State Base Entity

        #region Approbation Base Entity

        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// The approval flag, time and approver ids are independent nullable values, each set
        /// separately.
        /// </summary>
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        #endregion Approbation Base Entity

        #region Data Synchronization Base Entity

        /// <summary>
        /// Marked database-generated on insert, so EF Core leaves a default 0 out of the insert and
        /// reads the produced value back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable and untagged, so an unassigned instance holds DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        #endregion Data Synchronization Base Entity

        #region User Base Entity

        /// <summary>
        /// These user audit ids exist in this base but not in ActionCommonBase, and they back the
        /// CreatedByUser and ModifiedByUser navigations.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }

        #endregion User Base Entity

        #region Employee Base Entity

        /// <summary>
        /// Employee and employer audit ids sit alongside the user ids, so a record can name its
        /// creator in both forms.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

        #endregion Employee Base Entity

        #endregion Entity

    }

    /// <summary>
    /// Persisted entity in which each navigation names its key property by string in a ForeignKey
    /// attribute. It declares IMainSubCategoryBaseEntity with SubCategoryCore and Guid alongside
    /// the SubCategoryCore navigations SubcategoryType and SubCategory.
    /// </summary>
    public class TangibleArticleModelCommon: TangibleArticleModelCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        #region Category Main Sub Category Base Entity

        // Define the navigation property for the owner
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        // Define the navigation property for the owner
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }

        #endregion Category Main Sub Category Base Entity

        #region Privacy Policy Base Entity

        // Define the navigation property for the owner
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        #endregion Privacy Policy Base Entity

        #region Consent Base Entity

        // Define the navigation property for the owner
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }

        // Define the navigation property for the owner
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        // Define the navigation property for the owner
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }

        #endregion Consent Base Entity

        #region State Base Entity

        #region Action Base Entity

        // Define the navigation property for the owner
        [ForeignKey("ActionId")]
        public IAction Action { get; set; }

        #endregion Action Base Entity

        #region Event Base Entity

        // Define the navigation property for the owner
        [ForeignKey("EventId")]
        public IEvent Event { get; set; }

        #endregion Event Base Entity

        #region Activity Base Entity

        // Define the navigation property for the owner
        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }

        #endregion Activity Base Entity

        #region Contract Base Entity

        // Define the navigation property for the owner
        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }

        #region Status Base Entity

        // Define the navigation property for the owner
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        // Define the navigation property for the owner
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        #endregion Status Base Entity

        #endregion Contract Base Entity

        #endregion State Base Entity

        #region Approbation Base Entity

        // Define the navigation property for the owner
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        // Define the navigation property for the owner
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        #endregion Approbation Base Entity

        #region User Base Entity

        // Define the navigation property for the owner
        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }

        // Define the navigation property for the owner
        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }

        #endregion User Base Entity

        #region Employee Base Entity

        // Define the navigation property for the owner
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        // Define the navigation property for the owner
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        // Define the navigation property for the owner
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }

        // Define the navigation property for the owner
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }

        #endregion Employee Base Entity
    }

    /// <summary>
    /// Transfer shape that keeps all base columns and offers a short DTO property for each
    /// navigation of TangibleArticleModelCommon, under the same property names.
    /// </summary>
    public class TangibleArticleModelCommonDto : TangibleArticleModelCommonBase
    {
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }

        #region Privacy Policy Base Entity

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        #endregion Privacy Policy Base Entity

        #region Consent Base Entity

        /// <summary>
        /// The three consent objects mirror the three consent id groups of the base.
        /// </summary>
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }

        #endregion Consent Base Entity

        #region State Base Entity

        /// <summary>
        /// Each of these matches one state id in the base: ActionId, EventId, ActivityId,
        /// ContractId, CurrentStatusId and CurrentCommStatusId.
        /// </summary>
        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        #endregion State Base Entity

        #region Approbation Base Entity

        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        #endregion Approbation Base Entity

        #region User Base Entity

        /// <summary>
        /// These user DTOs match CreatedByUserId and ModifiedByUserId, which this base declares and
        /// ActionCommonBase does not.
        /// </summary>
        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }

        #endregion User Base Entity

        #region Employee Base Entity

        /// <summary>
        /// Employee and employer DTOs for creator and modifier, one per audit id in the base.
        /// </summary>
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

        #endregion Employee Base Entity
    }

    /// <summary>
    /// Adds nothing to the base, so it carries only the scalar columns and ids, with no related
    /// objects.
    /// </summary>
    public class TangibleArticleModelCommonShortDto : TangibleArticleModelCommonBase
    {
    }

    /// <summary>
    /// Also adds nothing, so it has exactly the same members as TangibleArticleModelCommonShortDto.
    /// </summary>
    public class TangibleArticleModelCommonModel : TangibleArticleModelCommonBase
    {
    }
}
