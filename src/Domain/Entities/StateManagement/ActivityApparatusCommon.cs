/*
 * Defines one persisted record in four shapes that share a single abstract base. The base holds
 * scalar columns, foreign-key values, and the routing, tracking, approval, sync and audit fields.
 * ActivityApparatusCommon adds EF Core navigation properties, each tied by a ForeignKey attribute
 * to a key property declared in the base. ActivityApparatusCommonDto uses the same navigation
 * names, typed as short DTO classes. The ShortDto and Model add nothing, so they carry only the
 * base's fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.StateManagement;

    /// <summary>
    /// Abstract and never instantiated alone; the entity, Dto, ShortDto and Model inherit every
    /// property here unchanged, so a property added here appears in all four shapes.
    /// </summary>
    public abstract class ActivityApparatusCommonBase : MainSubCategoryBaseEntity, IActivityApparatus
    {
        #region Entity Properties
        
        /// <summary>
        /// A fixed number that overrides the base member; it is the same for every instance and
        /// differs from the 29205 returned by ActivityCommonBase.
        /// </summary>
        public override int EntityKey => 29211;
        /// <summary>
        /// A nullable key named by the SubcategoryType navigation's ForeignKey attribute; null
        /// leaves that relation empty.
        /// </summary>
        public long? SubcategoryTypeId {get; set;}
        public Guid? ApparatusConsentId {get; set;}
        public Guid? ApparatusId {get; set;}
        public int NumberOfApparatus {get; set;}
        /// <summary>
        /// LinkInId and LinkOutId are long keys, unlike the Guid keys of the other relations; they
        /// back the LinkIn and LinkOut navigations.
        /// </summary>
        public long? LinkInId {get; set;}
        public long? LinkOutId {get; set;}
        public string LinkingMessage {get; set;}
        public int? LinkingMessageLingoKey {get; set;}


        /// <summary>
        /// Mapped to a PostgreSQL jsonb column, so PostgreSQL rejects the write unless the string
        /// holds valid JSON text, although the CLR side treats it as a plain string.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string Data {get; set;}
        public string Icon {get; set;}
        public InfographicType Infographic {get; set;}
        public Guid? PrivacyPolicyId {get; set;}
        public Guid? ProposerConsentId {get; set;}
        public Guid? ProposerId {get; set;}
        public long? ProposerKey {get; set;}
        public Guid? TransactionConsentId {get; set;}
        public Guid? TransactionId {get; set;}
        public long? TransactionKey {get; set;}
        public Guid? ObjectConsentId {get; set;}
        public Guid? ObjectId {get; set;}
        public long? ObjectAffiliationKey {get; set;}

        #region Implementing IDocument

        /// <summary>
        /// An open key/value bag stored in one jsonb column; because the values are typed object,
        /// callers decide what each key holds.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }
        #endregion

        #region Implementing IMassTransitRoute
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        
        /// <summary>
        /// The whole header set is a single string rather than a collection, so the code that
        /// writes and reads it decides any structure inside it.
        /// </summary>
        public string Headers { get; set ; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// Annotated with the custom data type name timestamptz, PostgreSQL's time-zone-aware
        /// timestamp type.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        #endregion

        #region Implementing ITrack Properties
        public int? AccountingKey { get; set; }
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        #endregion
        
        #region Implementing ITransitRoute

        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        #endregion
        
        #region Implementing IStateFul Properties
        /// <summary>
        /// A plain int that is 0 on a new instance; CurrentStatusId and CurrentCommStatusId are
        /// separate keys that back their own navigations.
        /// </summary>
        public int CurrentState {get; set;}
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        #endregion
       

        #region Implementing IApprobationBase
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        #endregion

        #region Implementing IDataSynchronization
        /// <summary>
        /// Identity marks Version as generated by the database on insert; EF Core leaves it out of
        /// the insert while it still holds the default 0. SyncId below works the same way.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// A non-nullable DateTime without the timestamptz annotation; a new instance holds
        /// DateTime.MinValue until it is set.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        #endregion

        #region Implementing IEmployeeBase
        /// <summary>
        /// Nullable audit keys; each backs the navigation of the same name without the Id suffix in
        /// ActivityApparatusCommon.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion

        #endregion
    }

    /// <summary>
    /// The database entity shape: it adds interface-typed navigations and also implements
    /// IMainSubCategoryBaseEntity with SubCategoryCore and Guid.
    /// </summary>
    public class ActivityApparatusCommon : ActivityApparatusCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        #region Navigation Properties

        /// <summary>
        /// Each ForeignKey attribute names the key property on this entity that holds the related
        /// row's key; for example, SubcategoryType resolves through SubcategoryTypeId from the
        /// base.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType {get; set;}
        /// <summary>
        /// SubCategory and SubcategoryType both point to SubCategoryCore through different keys, so
        /// one row can reference two subcategory rows.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory {get; set;}
        [ForeignKey("ApparatusConsentId")]
        public IConsent ApparatusConsent {get; set;}
        [ForeignKey("LinkInId")]
        public ILinkingKey LinkIn {get; set;}
        [ForeignKey("LinkOutId")]
        public ILinkingKey LinkOut {get; set;}
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy {get; set;}
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent {get; set;}
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent {get; set;}
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent {get; set;}

        #region Implementing ITransitRoute

        [ForeignKey("ActionId")]
        public IAction Action {get; set;}
        [ForeignKey("EventId")]
        public IEvent Event {get; set;}
        [ForeignKey("ActivityId")]
        public IActivity Activity {get; set;}
        [ForeignKey("ContractId")]
        public IContract Contract {get; set;}

        #endregion

        #region Implementing IStateFul

        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }
        #endregion
        #region Implementing IApprobationBase
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get;set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get;set; }
        #endregion

        #region Implementing IEmployeeBase
        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee {get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer {get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee {get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer {get; set; }
        #endregion
        #endregion

        /// <summary>
        /// Only chains to the base constructor; nothing is assigned here, so every navigation
        /// starts null.
        /// </summary>
        public ActivityApparatusCommon() : base()
        {
           
        }
    }
    
    /// <summary>
    /// The transfer shape: it has the same base fields, and each navigation is replaced by a short
    /// DTO of the related type under the same name used in ActivityApparatusCommon.
    /// </summary>
    public class ActivityApparatusCommonDto : ActivityApparatusCommonBase
    {        
        #region Navigation Properties
        public SubCategoryCoreShortDto SubcategoryType {get; set;}
        public SubCategoryCoreShortDto SubCategory {get; set;}
        public ConsentCommonShortDto ApparatusConsent {get; set;}
        public LinkingKeyCommonShortDto LinkIn {get; set;}
        public LinkingKeyCommonShortDto LinkOut {get; set;}
        public PrivacyPolicyCommonShortDto PrivacyPolicy {get; set;}
        public ConsentCommonShortDto ProposerConsent {get; set;}
        public ConsentCommonShortDto TransactionConsent {get; set;}
        public ConsentCommonShortDto ObjectConsent {get; set;}

        #region Implementing ITransitRoute
        /// <summary>
        /// ActionCommonShortDto adds no members to ActionCommonBase, so the Action placed here
        /// carries only that base's members.
        /// </summary>
        public ActionCommonShortDto Action {get; set;}
        public EventCommonShortDto Event {get; set;}
        public ActivityCommonShortDto Activity {get; set;}
        public ContractCommonShortDto Contract {get; set;}
        #endregion
        
        #region Implementing IStateFul

        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }
        #endregion
        #region Implementing IApprobationBase
        public EmployeeCommonShortDto ApprovedByEmployee { get;set; }
        public EmployerCommonShortDto ApprovedByEmployer { get;set; }
        #endregion

        #region Implementing IEmployeeBase
        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee {get; set; }
        public EmployerCommonShortDto CreatedByEmployer {get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee {get; set; }
        public EmployerCommonShortDto ModifiedByEmployer {get; set; }
        #endregion
        #endregion
    }

    /// <summary>
    /// Declares no navigations, so it holds only the base's fields.
    /// </summary>
    public class ActivityApparatusCommonShortDto : ActivityApparatusCommonBase
    {
        #region Navigation Properties
        #endregion
    }
    
        
   /// <summary>
   /// Has the same fields as the short DTO; its explicit constructor only chains to the base.
   /// </summary>
   public class ActivityApparatusCommonModel : ActivityApparatusCommonBase
    {
        public ActivityApparatusCommonModel() : base()
        {
            
        }
    }
