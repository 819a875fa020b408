/*
 * Declares a persisted entity and three transfer shapes that all derive from one abstract base,
 * which holds the scalar columns, the key values and a fixed EntityKey of 20717. ModelMapperCommon
 * adds navigation properties, and a ForeignKey attribute ties each one to a key declared in the
 * base or to the inherited SubcategoryId, so every related row is reached through one of those
 * keys. ModelMapperCommonDto keeps the same navigation names but types them as short DTOs, while
 * ModelMapperCommonShortDto and ModelMapperCommonModel add nothing to the base. GUI and
 * ExtendedData carry the jsonb column attribute, and the three wizard settings start from fixed
 * defaults on every instance.
 */
#nullable enable

using System;
using System.Collections.Generic;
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
    ///  ModelMapperCommonBase 
    /// </summary>
    public abstract class ModelMapperCommonBase : MainSubCategoryBaseEntity, IModelMapper, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {
        /// <summary>
        /// None of the four derived classes overrides this again, so a Common, a Dto, a ShortDto
        /// and a Model instance all report 20717.
        /// </summary>
        public override int EntityKey => 20717;
        /// <summary>
        /// Int64 key behind the SubcategoryType navigation in ModelMapperCommon; unlike
        /// SubcategoryId, which is inherited, it is declared here and stays null when unset.
        /// </summary>
        public Int64? SubcategoryTypeId {  get; set; }
        /// <summary>
        /// ModelParentConsentKey, MapperAPI and MapperAPIConsentKey get no navigation in
        /// ModelMapperCommon, so they are kept as plain values and nothing is resolved from them.
        /// </summary>
        public int? ModelParentConsentKey { get; set; }
        public string? MapperAPI { get; set; }
        public int? MapperAPIConsentKey { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public CardView CardView { get; set; }
        /// <summary>
        /// The column type comes from DataTypeDBColumn.Jsonb instead of the default string mapping;
        /// ExtendedData further down uses the same attribute for its dictionary.
        /// </summary>
        [Column(TypeName = DataTypeDBColumn.Jsonb)]
        public string? GUI { get; set; }        
        
        // Privacy Policy
        public Guid? PrivacyPolicyId {  get; set; }

        // IProposerAffiliation - Proposer Properties
        public Guid? ProposerConsentId {  get; set; }
        /// <summary>
        /// Only ProposerConsentId is tied to a navigation; ProposerId and ProposerKey are bare
        /// values, and each of the three can be null independently.
        /// </summary>
        public Guid? ProposerId {  get; set; }
        public Int64? ProposerKey {  get; set; }

        // ITransactionAffiliation - Transaction Properties
        public Guid? TransactionConsentId {  get; set; }        
        /// <summary>
        /// As with the proposer group, TransactionId and TransactionKey are bare values, and only
        /// TransactionConsentId backs the TransactionConsent navigation.
        /// </summary>
        public Guid? TransactionId {  get; set; }        
        public Int64? TransactionKey {  get; set; }
        
        // IObjectAffiliation - Object Properties
        public Guid? ObjectConsentId {  get; set; }        
        public Guid? ObjectId {  get; set; }        
        /// <summary>
        /// ObjectAffiliationKey is an Int64 beside the Guid ObjectId; nothing here keeps the two
        /// consistent with each other or with ObjectConsentId.
        /// </summary>
        public Int64? ObjectAffiliationKey {  get; set; }
 
        // IFlexDataRoute - Record Level Properties
        [Column(TypeName = DataTypeDBColumn.Jsonb)]
        public Dictionary<string, object>? ExtendedData { get; set; }

        // ITransitRoute - Transit Level Properties
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        /// <summary>
        /// Nullable, so an unset value reads as null rather than false, and callers must decide how
        /// to treat that third state.
        /// </summary>
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// Fully qualified here, but it is the same attribute as the unqualified DataType on
        /// ApprovedOn, because System.ComponentModel.DataAnnotations is imported.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }
 
        // ICorrelation - Correlation Properties
        public Guid? ParentCorrelationId {  get; set; }
        /// <summary>
        /// Stored as two independent Guids; no navigation or check links a record to another one
        /// through ParentCorrelationId.
        /// </summary>
        public Guid? CorrelationId {  get; set; }
        
        // ITrack - Track Properties
        public Guid? TrackingNumber {  get; set; }
        /// <summary>
        /// ActionId, EventId, ActivityId and ContractId each back a navigation in ModelMapperCommon
        /// and a short DTO in ModelMapperCommonDto; TrackingNumber has neither.
        /// </summary>
        public Guid? ActionId {  get; set; }
        public Guid? EventId {  get; set; }
        public Guid? ActivityId {  get; set; }
        public Guid? ContractId {  get; set; }
        
        // IStateFul - State Properties
        public int CurrentState {  get; set; }
        /// <summary>
        /// CurrentState is a non-nullable int and reads 0 when unset, whereas CurrentStatusId and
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
        /// expected to supply it on insert; before saving, both hold the int default 0.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable, so a record whose Timestamp is never assigned carries DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        // IEmployeeBase - Employee Properties
        public Guid? CreatedByEmployeeId {  get; set; }
        public Guid? CreatedByEmployerId {  get; set; }        
        public Guid? ModifiedByEmployeeId {  get; set; }
        public Guid? ModifiedByEmployerId {  get; set; }
        
        // Backing fields for defaults
        private NextNode _nextNode = NextNode.WizLoop;
        /// <summary>
        /// These initializers run whenever any derived instance is constructed, so each new Common,
        /// Dto, ShortDto or Model starts at WizLoop, MergeComponent and MultiView until a setter
        /// changes it.
        /// </summary>
        private UiComponent _uiComponent = UiComponent.MergeComponent;
        private DataDisplay _dataDisplay = DataDisplay.MultiView;
        
        // Wizard Properties with defaults 
        public NextNode NextNode { get => _nextNode; set => _nextNode = value; }
        /// <summary>
        /// The accessors only read and write the backing fields and add no checks, so the defaults
        /// matter only until the first assignment.
        /// </summary>
        public UiComponent UiComponent { get => _uiComponent; set => _uiComponent = value; }
        public DataDisplay DataDisplay { get => _dataDisplay; set => _dataDisplay = value; }      
    }
    
    /// <summary>
    /// ModelMapperCommon , Templates/CodeTemplates/SGModuleCommon/IdentifySGModule_MainCommon.cs.t4
    /// </summary>    
    public class ModelMapperCommon : ModelMapperCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
        {             
        /// <summary>
        /// SubcategoryType and SubCategory both point at SubCategoryCore; the ForeignKey attributes
        /// keep the two relationships apart by naming the key each one uses.
        /// </summary>
        [ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore? SubcategoryType {  get; set; }

        /// <summary>
        /// SubcategoryId is not declared in ModelMapperCommonBase; it is inherited from the base
        /// entity hierarchy.
        /// </summary>
        [ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore? SubCategory {  get; set; }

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

        // ITrack - Action Navigation
        [ForeignKey(nameof(ActionId))]
        public IAction? Action { get; set; }
        
        // ITrack - Event Navigation
        [ForeignKey(nameof(EventId))]
        public IEvent? Event { get; set; }
        
        // ITrack - Activity Navigation
        [ForeignKey(nameof(ActivityId))]
        public IActivity? Activity { get; set; }
        
        // ITrack - Contract Navigation
        [ForeignKey(nameof(ContractId))]
        public IContract? Contract { get; set; }

        // IStateFul - Current State
        [ForeignKey(nameof(CurrentStatusId))]
        public IStatus? CurrentStatus {  get; set; }       
        /// <summary>
        /// Each status navigation follows its own nullable id; assigning CurrentStatus does not by
        /// itself change CurrentState, the int kept in the base.
        /// </summary>
        [ForeignKey(nameof(CurrentCommStatusId))]
        public ICommStatus? CurrentCommStatus { get; set; }

        // IApprobationBase - Approbation Properties
        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee? ApprovedByEmployee {  get; set; }       
        /// <summary>
        /// The employee approver and the employer approver are separate nullable links, so either,
        /// both or neither may be filled.
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer? ApprovedByEmployer { get; set; }

        // IEmployeeBase - Employee Properties
        [ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee? CreatedByEmployee { get; set; }        
        /// <summary>
        /// Creator and modifier are each split into an employee link and an employer link, which
        /// gives four independent nullable relationships.
        /// </summary>
        [ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer? CreatedByEmployer { get; set; }        
        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public IEmployee? ModifiedByEmployee { get; set; }        
        [ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer? ModifiedByEmployer { get; set; }
    }
        
    /// <summary>
    /// ModelMapperCommonDto
    /// </summary>    
    public class ModelMapperCommonDto : ModelMapperCommonBase
    {                
        /// <summary>
        /// These carry the same names as the navigations in ModelMapperCommon but use short DTO
        /// types, so a related record travels in reduced form beside the raw key inherited from the
        /// base.
        /// </summary>
        public SubCategoryCoreShortDto? SubcategoryType {  get; set; }
        public SubCategoryCoreShortDto? SubCategory {  get; set; }
        
        // Privacy Policy
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        // IProposerAffiliation - Proposer Consent
        public ConsentCommonShortDto? ProposerConsent { get; set; }

        // ITransactionAffiliation - Transaction Consent
        public ConsentCommonShortDto? TransactionConsent { get; set; }

        // IObjectAffiliation - Object Consent
        public ConsentCommonShortDto? ObjectConsent { get; set; }

        // ITrack - Track Navigation
        public ActionCommonShortDto? Action { get; set; }
        /// <summary>
        /// Only the Track ids that have navigations get a DTO here; TrackingNumber stays a bare
        /// Guid in the base.
        /// </summary>
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }

        // IStateFul - Current State
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        // IApprobationBase - Approbation Properties
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        // IEmployeeBase - Employee Properties
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        /// <summary>
        /// The four audit links mirror the creator and modifier navigations of ModelMapperCommon
        /// one for one, using the short employee and employer DTOs.
        /// </summary>
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    } 
    
    /// <summary>
    /// ModelMapperCommonShortDto
    /// </summary>    
    public class ModelMapperCommonShortDto : ModelMapperCommonBase
    {

    }
    
    /// <summary>
    /// ModelMapperCommonModel
    /// </summary>    
    public class ModelMapperCommonModel : ModelMapperCommonBase
    {
    }    
} 
#nullable disable
