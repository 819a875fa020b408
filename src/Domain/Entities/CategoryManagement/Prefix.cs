/*
 * Declares a persisted entity that carries a Prefix string, together with three transfer shapes
 * that all derive from one abstract base holding the scalar columns, the key values and a fixed
 * EntityKey of 20745. PrefixCommon adds navigation properties, and a ForeignKey attribute ties
 * each one to a key in the base or to the inherited SubcategoryId, including PrefixEntityConsent
 * for the prefix's own consent. PrefixCommonDto keeps those navigation names but types them as
 * short DTOs, while PrefixCommonShortDto and PrefixCommonModel add nothing to the base. The three
 * wizard settings start from fixed defaults on every instance.
 */
#nullable enable

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

// BaseClasses Unique Using - Using Specific Base Classes for this Entity 
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;


namespace FenlaLin.Domain.Entities.CategoryManagement
{
    /// <summary>
    ///  PrefixCommonBase 
    /// </summary>
    public abstract class PrefixCommonBase : MainSubCategoryBaseEntity, IPrefix, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, ITransitRoute, ICorrelation, ITrack, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {
        /// <summary>
        /// No derived class overrides this, so PrefixCommon, its Dto, ShortDto and Model all return
        /// 20745.
        /// </summary>
        public override int EntityKey => 20745;
        /// <summary>
        /// Int64 key read by the SubcategoryType navigation in PrefixCommon; it stays null when the
        /// record has no subcategory type.
        /// </summary>
        public Int64? SubcategoryTypeId {  get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public CardView CardView { get; set; }
        /// <summary>
        /// GUI is the only jsonb-typed column in this base; its type name comes from
        /// DataTypeDBColumn.Jsonb instead of the default string mapping.
        /// </summary>
        [Column(TypeName = DataTypeDBColumn.Jsonb)]
        public string? GUI { get; set; }        
        /// <summary>
        /// PrefixEntityConsentId backs the PrefixEntityConsent navigation, while PrefixEntityId has
        /// no navigation and is kept as a bare Guid.
        /// </summary>
        public Guid? PrefixEntityConsentId {  get; set; }        
        public Guid? PrefixEntityId {  get; set; }
        /// <summary>
        /// Nullable, with no length or format rule declared here, so a null or empty prefix is
        /// accepted at this level.
        /// </summary>
        public string? Prefix { get; set; }
        
        // Privacy Policy
        public Guid? PrivacyPolicyId {  get; set; }

        // IProposerAffiliation - Proposer Properties
        public Guid? ProposerConsentId {  get; set; }
        /// <summary>
        /// ProposerId and ProposerKey are bare values; only ProposerConsentId is tied to a
        /// navigation, and each of the three can be null independently.
        /// </summary>
        public Guid? ProposerId {  get; set; }
        public Int64? ProposerKey {  get; set; }

        // ITransactionAffiliation - Transaction Properties
        public Guid? TransactionConsentId {  get; set; }        
        /// <summary>
        /// TransactionId and TransactionKey get no navigation; only TransactionConsentId is
        /// resolved, through TransactionConsent in PrefixCommon.
        /// </summary>
        public Guid? TransactionId {  get; set; }        
        public Int64? TransactionKey {  get; set; }
        
        // IObjectAffiliation - Object Properties
        public Guid? ObjectConsentId {  get; set; }        
        /// <summary>
        /// ObjectId and ObjectAffiliationKey sit beside ObjectConsentId without navigations, and
        /// nothing here keeps the Guid and the Int64 key consistent.
        /// </summary>
        public Guid? ObjectId {  get; set; }        
        public Int64? ObjectAffiliationKey {  get; set; }
        
        // ITransitRoute - Transit Level Properties
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        /// <summary>
        /// Nullable int with no declared range; null means no priority was set, which differs from
        /// a priority of 0.
        /// </summary>
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// This is the fully qualified form of the same DataType attribute that appears unqualified
        /// on ApprovedOn.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }
 
        // ICorrelation - Correlation Properties
        public Guid? ParentCorrelationId {  get; set; }
        /// <summary>
        /// CorrelationId and ParentCorrelationId are independent Guids, and no navigation links a
        /// record to its parent correlation.
        /// </summary>
        public Guid? CorrelationId {  get; set; }
        
        // ITrack - Track Properties
        public Guid? TrackingNumber {  get; set; }
        
        // IStateFul - State Properties
        public int CurrentState {  get; set; }
        /// <summary>
        /// CurrentState is a non-nullable int that reads 0 when unset, while CurrentStatusId and
        /// CurrentCommStatusId stay null until assigned.
        /// </summary>
        public Guid? CurrentStatusId {  get; set; }        
        public Guid? CurrentCommStatusId {  get; set; }

        // IApprobationBase - Approbation Properties
        public Certification Certification { get; set; }
        /// <summary>
        /// IsRequisite and IsApproved are nullable, so null stands apart from false; no code here
        /// ties ApprovedOn or the approver ids to IsApproved.
        /// </summary>
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        // IDataSynchronization, IVersion - Version/Timestamp Properties
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /// <summary>
        /// Like Version, SyncId is marked DatabaseGeneratedOption.Identity, so the database is
        /// expected to fill it on insert; before saving, both read 0.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable, so a Timestamp that is never assigned reads DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        // IEmployeeBase - Employee Properties
        public Guid? CreatedByEmployeeId {  get; set; }
        /// <summary>
        /// Creator and modifier each keep separate employee and employer ids, which gives four
        /// independent nullable keys, each backing one navigation in PrefixCommon.
        /// </summary>
        public Guid? CreatedByEmployerId {  get; set; }        
        public Guid? ModifiedByEmployeeId {  get; set; }
        public Guid? ModifiedByEmployerId {  get; set; }
        
        // Backing fields for defaults
        private NextNode _nextNode = NextNode.WizLoop;
        /// <summary>
        /// These initializers run for every derived instance, so a new PrefixCommon, Dto, ShortDto
        /// or Model starts at WizLoop, MergeComponent and MultiView.
        /// </summary>
        private UiComponent _uiComponent = UiComponent.MergeComponent;
        private DataDisplay _dataDisplay = DataDisplay.MultiView;
        
        // Wizard Properties with defaults 
        public NextNode NextNode { get => _nextNode; set => _nextNode = value; }
        /// <summary>
        /// The accessors only read and write the backing fields, so any value, including one
        /// outside the named enum members, is kept as given.
        /// </summary>
        public UiComponent UiComponent { get => _uiComponent; set => _uiComponent = value; }
        public DataDisplay DataDisplay { get => _dataDisplay; set => _dataDisplay = value; }      
    }
    
    /// <summary>
    /// PrefixCommon , Templates/CodeTemplates/SGModuleCommon/IdentifySGModule_MainCommon.cs.t4
    /// </summary>    
    public class PrefixCommon : PrefixCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
        {             
        /// <summary>
        /// SubcategoryType and SubCategory both target SubCategoryCore; each ForeignKey attribute
        /// names the key that keeps the two relationships apart.
        /// </summary>
        [ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore? SubcategoryType {  get; set; }

        /// <summary>
        /// SubcategoryId is inherited from the base entity hierarchy rather than declared in
        /// PrefixCommonBase.
        /// </summary>
        [ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore? SubCategory {  get; set; }
        
        // IPrefix - Prefix Entity Consent
        [ForeignKey(nameof(PrefixEntityConsentId))]
        public IConsent? PrefixEntityConsent {  get; set; }

        // Privacy Policy
        [ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        // IProposerAffiliation - Proposer Consent
        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent? ProposerConsent { get; set; }

        // ITransactionAffiliation - Transaction Consent
        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent? TransactionConsent { get; set; }

        // IObjectAffiliation - Object Consent
        [ForeignKey(nameof(ObjectConsentId))]
        public IConsent? ObjectConsent { get; set; }

        // IStateFul - Current State
        [ForeignKey(nameof(CurrentStatusId))]
        public IStatus? CurrentStatus {  get; set; }       
        /// <summary>
        /// The comm status follows its own nullable id, independent of CurrentStatus and of the int
        /// CurrentState.
        /// </summary>
        [ForeignKey(nameof(CurrentCommStatusId))]
        public ICommStatus? CurrentCommStatus { get; set; }

        // IApprobationBase - Approbation Properties
        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee? ApprovedByEmployee {  get; set; }       
        /// <summary>
        /// The employee approver and the employer approver are separate nullable links, so either,
        /// both or neither may be set.
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer? ApprovedByEmployer { get; set; }

        // IEmployeeBase - Employee Properties
        [ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee? CreatedByEmployee { get; set; }        
        /// <summary>
        /// Each audit navigation resolves only through its own id, so setting the creator leaves
        /// the modifier links untouched.
        /// </summary>
        [ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer? CreatedByEmployer { get; set; }        
        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public IEmployee? ModifiedByEmployee { get; set; }        
        [ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer? ModifiedByEmployer { get; set; }
    }
        
    /// <summary>
    /// PrefixCommonDto
    /// </summary>    
    public class PrefixCommonDto : PrefixCommonBase
    {                
        /// <summary>
        /// These use the same names as the navigations in PrefixCommon but short DTO types, so each
        /// related record travels in reduced form beside the raw keys inherited from the base.
        /// </summary>
        public SubCategoryCoreShortDto? SubcategoryType {  get; set; }
        public SubCategoryCoreShortDto? SubCategory {  get; set; }
        
        // IPrefix - Prefix Entity Consent
        public ConsentCommonShortDto? PrefixEntityConsent {  get; set; }

        // Privacy Policy
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        // IProposerAffiliation - Proposer Consent
        public ConsentCommonShortDto? ProposerConsent { get; set; }

        // ITransactionAffiliation - Transaction Consent
        public ConsentCommonShortDto? TransactionConsent { get; set; }

        // IObjectAffiliation - Object Consent
        public ConsentCommonShortDto? ObjectConsent { get; set; }

        // IStateFul - Current State
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        // IApprobationBase - Approbation Properties
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        // IEmployeeBase - Employee Properties
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        /// <summary>
        /// The audit links match the creator and modifier navigations of PrefixCommon one for one,
        /// using the short employee and employer DTOs.
        /// </summary>
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    } 
    
    /// <summary>
    /// PrefixCommonShortDto
    /// </summary>    
    public class PrefixCommonShortDto : PrefixCommonBase
    {

    }
    
    /// <summary>
    /// PrefixCommonModel
    /// </summary>    
    public class PrefixCommonModel : PrefixCommonBase
    {
    }    
} 
#nullable disable
