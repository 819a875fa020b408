using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.CategoryManagement
{
    /// <summary>
    /// Base for field groups; unlike ModelFieldCoreBase it derives from the non-generic
    /// MainSubCategoryBaseEntity and adds routing, correlation and tracking columns.
    /// </summary>
    public abstract class ModelFieldGroupCommonBase
        : MainSubCategoryBaseEntity, IModelFieldGroup, INavigationAccessPath, IObjectAffiliation,
        ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack,
        ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase,
        IMassTransitRoute
    {
        #region EntityInfo

        /// <summary>
        /// Fixed type key; it must differ from 20714 on the model field.
        /// </summary>
        public override int EntityKey
        {
            get { return 20713; }
        }

        #endregion
        #region SubCategoryInfo

        /// <summary>
        /// Not supported for something other than SubCategoryType, 
        /// but only adopted from the IMainSubCategoryBaseEntity
        /// </summary>
        public long? SubcategoryTypeId { get; set; }

        #endregion
        
        #region UxUi
        /// <summary>
        /// The UxUi columns match ModelFieldCoreBase, so keep the two classes in step.
        /// </summary>
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public CardView CardView { get; set; }

        /// <summary>
        /// GUI must hold valid JSON because the column is jsonb.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string GUI { get; set; }

        #endregion

        #region PrivacyAndAccess
        /// <summary>
        /// Privacy and affiliation ids, laid out the same as on the model field.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// PrivacyPolicyId at the proposer, indicates the kind chosen.
        /// The Consent Id does so on the giving of the consent
        /// which are having a linkage to privacy policy. 
        /// Proposer Affiliations are set by the system automatically.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }

        /// <summary>
        /// Agent/Instigator of the preceding CauseEffect
        /// which Action the proposer is currently performing for the object
        /// this is is to be articulated in profession terms which aligns with EmployeeId
        /// </summary>
        public Guid? ProposerId { get; set; }
        /// <summary>
        /// This is an event portion of the Action proposer performing rebuild of Action as an Event 
        /// </summary>
        public long? ProposerKey { get; set; }

        /// <summary>
        /// TransactionId holds Consent by the Owner of Artefacts
        /// (i.e, for walking through a path, you need to be given a right to)
        /// the transaction is to be articulated in profession terms which aligns with ObjectId
        /// </summary>
        public Guid? TransactionConsentId { get; set; }
        /// <summary>
        /// TransactionId and ObjectId have no navigations.
        /// </summary>
        public Guid? TransactionId { get; set; }

        /// <summary>
        /// This is an event portion of the Action of the instigators 
        ///rebuild of transaction as an Event 
        /// </summary>
        public long? TransactionKey { get; set; }
        /// <summary>
        /// Objects i.e., the objects needed at source and target as part of the Affiliation 
        /// this object is needed to be articulated in profession terms which aligns with EmployeeId
        /// </summary>
        public Guid? ObjectConsentId { get; set; }
        /// <summary>
        /// ObjectId pairs with ObjectAffiliationKey.
        /// </summary>
        public Guid? ObjectId { get; set; }

        /// <summary>
        /// This is an event portion of action from subject 
        ///rebuild of Object as an Event/Action
        /// </summary>
        public long? ObjectAffiliationKey { get; set; }

        #endregion

        #region ExtendedProp

        /// <summary>
        /// Here the dictionary is mapped as jsonb, so its values must serialize to JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }
        #endregion

        #region FlexDataRoute

        /// <summary>
        /// Message routing settings are stored as plain columns; Headers is free text, not
        /// structured data.
        /// </summary>
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        /// <summary>
        /// Nullable, so null means no priority has been set.
        /// </summary>
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// ExpirationTime is timestamptz, so it is compared in UTC.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        /// <summary>
        /// CorrelationId and ParentCorrelationId link related messages, and TrackingNumber follows
        /// a message across hops.
        /// </summary>
        public int? AccountingKey { get; set; }
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        #endregion

        #region Change Management
        /// <summary>
        ///its just a cache to tip on the status value only 
        ///actual status is lookedup from the status
        ///to hold aggregated view/single line view
        ///on other module status views since
        ///code gen still pending for nested status
        /// </summary>
        public int CurrentState { get; set; }
        /// <summary>
        /// Key for the CurrentStatus navigation on ModelFieldGroupCommon.
        /// </summary>
        public Guid? CurrentStatusId { get; set; }
        /// <summary>
        /// Even when the Artefact defined has nothing to do with propagation of comms
        /// say beerus for account purposes
        /// Status is common and can be controlled by builder 
        /// The Comms also can be defined so as to get rid of later
        /// </summary>
        public Guid? CurrentCommStatusId { get; set; }

        /// <summary>
        /// This is a special field implemented for validating data, 
        /// e.g.,a transaction is not deemed valid until so many validators verify 
        /// </summary>
        public Certification Certification { get; set; }
        #endregion

        #region ApprovalsAndAccess

        /// <summary>
        /// IsRequisite is nullable, so null stays distinct from false.
        /// </summary>
        public bool? IsRequisite { get; set; }

        /// <summary>
        /// IsApproved at Artefact Item level determines state of approval based on the nature of the requisite
        ///the requisiteness is to be based on the employees required to undertake the transaction
        ///or some other artefact based on the data synchornization or information should be instantiated to
        ///else, if all other artefact item are requisite, the parent is also requisite
        /// </summary>
        public bool? IsApproved { get; set; }
        /// <summary>
        /// ApprovedOn is stored as timestamptz.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        /// <summary>
        /// IsApproved tells the completion of artefact if this is the child of aggregate be it Aspect or otherwise
        /// But IsApprovedByX determines so for the authority, required to aggregate or reduce work 
        ///else it could be for information back-tracing
        ///approver is to be articulated in profession terms which aligns with EmployeeId for read preference
        ///besides i mean by plural employer in appropation for approval
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }
        /// <summary>
        /// IsApproved tells the completion of artefact if this is the child of aggregate be it Aspect or otherwise
        /// But IsApprovedByX determines so for the authority, required to aggregate or reduce work 
        ///else it could be for information back-tracing
        ///approver is to be articulated in profession terms which aligns with EmployerId for read preference
        ///besides i mean by plural employer in appropation for approval
        /// </summary>
        public Guid? ApprovedByEmployerId { get; set; }
        #endregion

        #region DataSyncAndTraceInfo

        /// <summary>
        /// Version and SyncId are identity columns, so the database assigns them.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        ///SyncId at the proposer, indicates the within proposer its most silo for intra domain transfer and or backups
        ///   not populating on empty string or int or false, zero, false, empty string, null but waits for a parcel in a range. 
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        ///Broadcast at proposer, determines it could be destined out of domain
        ///any deal with network as some signature should be captured for unicast/broadcast
        /// </summary>
        public bool IsBroadcast { get; set; }

        /// <summary>
        /// UTC Timestamp Create Date, Proposer Affiliation
        /// </summary>
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// IsDownload is to be set in case request is to copy  data from this operation and popuate a new item in current operation
        /// </summary>
        public bool IsDownload { get; set; }

        /// <summary>
        /// IsDeltaServe on the received for some parcel that did not arrive and is being sent again or
        /// in case the data inputted is copy of existing data 
        /// to give priority when serving and hold on proposing the original data
        /// don't use it as a filtering setting by queries, that will violate service agreement principles
        /// </summary>
        public bool IsDeltaServe { get; set; }
        #endregion

        #region EmployeeTrace

        /// <summary>
        /// Audit keys for the employee and employer navigations.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion

        #region ToBeRefactored
        #region StateProp
        /// <summary>
        /// These state ids have no navigations on ModelFieldGroupCommon, unlike on the model field.
        /// </summary>
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        #endregion
        #endregion

        /// <summary>
        /// Defaults are the same as on ModelFieldCoreBase.
        /// </summary>
        public NextNode NextNode { get; set; } = NextNode.WizLoop;
        public UiComponent UiComponent { get; set; } = UiComponent.MergeComponent;
        public DataDisplay DataDisplay { get; set; } = DataDisplay.MultiView;

        #region OperationNextProp
        /// <summary>
        /// Not null, means Create for each of the ModelFieldGroup by some API
        /// </summary>
        public string ModelFieldGroupApi { get; set; }
        /// <summary>
        /// Pairs with ModelFieldGroupApi.
        /// </summary>
        public int? ModelFieldGroupKey { get; set; } 
        #endregion

    }

    #region Artefacts

    /// <summary>
    /// Persisted field group; its navigations are the same as the model field's minus scale, unit,
    /// link and state.
    /// </summary>
    public class ModelFieldGroupCommon : ModelFieldGroupCommonBase
       , IMainSubCategoryBaseEntity
    {
        #region Many2OneReferenceShip
        /// <summary>
        /// The subcategory navigations are typed as SubCategoryCore.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }
        /// <summary>
        /// SubcategoryId comes from the base entity.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }

        /// <summary>
        /// Interface-typed navigations need a concrete mapping before EF Core can resolve them.
        /// </summary>
        [ForeignKey("PrivacyPolicyId")]
        public UserManagement.Interface.IPrivacyPolicy PrivacyPolicy { get; set; }
        /// <summary>
        /// The three consents share IConsent and differ only by key.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }

        /// <summary>
        /// Status navigations.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public StateManagement.Interface.IStatus CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public StateManagement.Interface.ICommStatus CurrentCommStatus { get; set; }

        /// <summary>
        /// Approver and audit navigations.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public EmployeeManagement.Interface.IEmployee ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public EmployeeManagement.Interface.IEmployer ApprovedByEmployer { get; set; }
        [ForeignKey("CreatedByEmployeeId")]
        public EmployeeManagement.Interface.IEmployee CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public EmployeeManagement.Interface.IEmployer CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public EmployeeManagement.Interface.IEmployee ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public EmployeeManagement.Interface.IEmployer ModifiedByEmployer { get; set; }

        #endregion
    }

    #endregion

    #region Presentations

    /// <summary>
    /// Display form that uses short DTOs under the same names as the entity's navigations.
    /// </summary>
    public class ModelFieldGroupCommonDto : ModelFieldGroupCommonBase
    {
        #region Many2OneReferenceShip

        /// <summary>
        /// Subcategory short DTOs.
        /// </summary>
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }

        /// <summary>
        /// Privacy and consents as short DTOs.
        /// </summary>
        public UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }

        /// <summary>
        /// Statuses as short DTOs.
        /// </summary>
        public StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
        public StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }

        /// <summary>
        /// People as short DTOs.
        /// </summary>
        public EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }
        public EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }

        #endregion
    }

    /// <summary>
    /// Carries only the base columns.
    /// </summary>
    public class ModelFieldGroupCommonShortDto : ModelFieldGroupCommonBase
    {
    }
    /// <summary>
    /// Also only the base columns.
    /// </summary>
    public class ModelFieldGroupCommonModel : ModelFieldGroupCommonBase
    {
    }

    #endregion
}
