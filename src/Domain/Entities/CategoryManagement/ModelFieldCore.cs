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
    /// Abstract base holding every column of a model field; the persisted entity, the full transfer
    /// object, the short transfer object and the model all derive from it, so a property added here
    /// appears in all four.
    /// </summary>
    public abstract class ModelFieldCoreBase
        : MainSubCategoryBaseEntity<long>, IModelField, INavigationAccessPath, IObjectAffiliation,
        ITransactionAffiliation, IProposerAffiliation, ITransactionStatus, IStateFul, IApprobationBase,
        IDataSynchronization, IVersion, IEmployeeBase, CodeGeneration.Interface.ICustomTemplate, IFlexDataRoute
    {
        /// <summary>
        /// Non-nullable, so a field row always carries an entity id; a value of zero means it was
        /// never assigned.
        /// </summary>
        public long EntityId { get; set; }

        /// <summary>
        /// Required is checked by data-annotation validation and makes the column non-nullable, so
        /// a field cannot be saved without a name even where the base class allows one.
        /// </summary>
        [Required]
        public override string Name { get; set; }

        /// <summary>
        /// FieldSummary, CodeTemplate and Attributes are free text with no length limit in this
        /// class, so the provider's default string type applies.
        /// </summary>
        public string FieldSummary { get; set; }
        public string CodeTemplate { get; set; }
        public string Attributes { get; set; }

        #region EntityInfo

        /// <summary>
        /// Fixed key that identifies this entity type; it must stay distinct from the keys of the
        /// other entities, such as 20713 on the field group.
        /// </summary>
        public override int EntityKey
        {
            get { return 20714; }
        }

        #endregion
        #region SubCategoryInfo

        /// <summary>
        /// Not supported for something other than SubCategoryType, 
        /// but only adopted from the IMainSubCategoryBaseEntity
        /// </summary>
        public long? SubcategoryTypeId { get; set; }

        #endregion
        #region ModelFiledInfo
        public string ClassName { get; set; }
        public string PlaceHolder { get; set; }
        public string ToolTip { get; set; }
        public string LabelStyle { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// Decimal rather than int, so a fractional or very large maximum is accepted; null means
        /// no maximum is set.
        /// </summary>
        public decimal? MaxLength { get; set; }
        /// <summary>
        /// Nullable flags keep three states, and null is a different value from false in queries.
        /// </summary>
        public bool? IsExtendedData { get; set; }

        /// <summary>
        /// Not just put on tables as columns, they can even be marked/appear on the users interface
        /// Usually in the case of actions which deal with user’s ability to do stuff
        /// </summary>
        public bool? IsActionButton { get; set; }
        /// <summary>        
        /// DataType should align with CLI DataTypes
        /// </summary>
        public string DataType { get; set; }
        /// <summary>
        /// Stored as text whatever DataType says, so code that reads it must convert it to the
        /// field's type.
        /// </summary>
        public string DefaultValue { get; set; }
        /// <summary>
        /// Enum with no initializer, so a new field starts at the enum's zero value.
        /// </summary>
        public SelectionType SelectionType { get; set; }
        public bool? IsRequired { get; set; }
        public bool? IsPreselected { get; set; }

        /// <summary>
        /// Not just put on tables as columns, they can even be marked/appear on the users interface
        /// Usually in the case of actions which deal with user's interface
        /// that remain seen without scrolling
        /// </summary>
        public bool? IsColumn { get; set; }

        /// <summary>
        ///this purpose of this Barcode is 2-fold :
        ///1. It determines if a field will be rendered as QRcode
        ///2. Is set as a model to be quried on a document or that of the employee/BSIN
        /// </summary>
        public Guid? BarcodeId { get; set; }

        #endregion 
        #region ValueConversionAndcalulation

        /// <summary>
        /// Part of UoM maintained from at operation time, 
        /// at least so as not to exactly every possible 
        /// Example could be quantity of kw/hr  of power generated for given day
        ///UoM would be kw/hr but the scale base of unit is KW
        ///hence with the use of UoMBase, conversion into kw/hr = KW * 1hr
        ///for later usage such as total of production annually 
        ///where kw/hr would be mainly relevant for the daily basis
        /// ealuier may have wrongfully assumed UnitId, UoMId for relativity
        /// because units are to be in relation to base UoM
        /// </summary>
        public Guid? UnitId { get; set; }
        /// <summary>
        /// Part of UoM maintained from at finance operation time, 
        /// at least so as not to exactly every possible 
        /// for calculation of cost/quantity in accounts
        /// </summary>
        public Guid? BaseUnitId { get; set; }
        /// <summary>
        /// Stored with 6 decimal places, so a value such as 1.2345678 is rounded to 1.234568 when
        /// saved. Range only blocks negative values when validation runs; the upper bound is
        /// decimal.MaxValue cast to double.
        /// </summary>
        [Column(TypeName = "numeric(18,6)"), Range(0, (double)decimal.MaxValue)]
        public decimal? DefaultUnitValue { get; set; }

        #endregion
        #region LinkingAPIandKeys
        /// <summary>
        /// FieldAPI and FieldAPIConsentKey go together: the text names the API and the int is its
        /// key.
        /// </summary>
        public string FieldAPI { get; set; }

        /// <summary>
        /// The key is to be unique per Entity, or the field
        /// in the current constructor is sufficient per operation
        ///And 2 APIs should have the same key ideally
        ///the entity context holds the API only at a time
        ///and the work could be worked in siloed manner 
        /// </summary>
        public int? FieldAPIConsentKey { get; set; }
        /// <summary>
        /// LinkInId and LinkOutId are the keys behind the LinkIn and LinkOut navigations on
        /// ModelFieldCommon; renaming either breaks that ForeignKey mapping.
        /// </summary>
        public long? LinkInId { get; set; }
        public long? LinkOutId { get; set; }

        /// <summary>
        /// Unlike the others on one to one, only Summary showing an increasing count is enough for many to one
        /// Hence Key exists with exclusion of the Api and Count is to Summarized at a level above 
        /// </summary>
        public string FieldLinkingKey { get; set; }

        #endregion
        #region UxUi
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public CardView CardView { get; set; }

        /// <summary>
        /// Mapped as jsonb, a PostgreSQL column type, so the string must hold valid JSON or the
        /// insert fails.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string GUI { get; set; }

        #endregion

        #region PrivacyAndAccess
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
        /// TransactionId and ObjectId have no navigation in the derived classes, unlike their
        /// consent ids.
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
        public Guid? ObjectId { get; set; }

        /// <summary>
        /// This is an event portion of action from subject 
        ///rebuild of Object as an Event/Action
        /// </summary>
        public long? ObjectAffiliationKey { get; set; }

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
        /// CurrentStatusId and CurrentCommStatusId are the keys for the CurrentStatus and
        /// CurrentCommStatus navigations on ModelFieldCommon.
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
        /// Null, false and true are three distinct states here, as with IsApproved.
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
        /// Marks ApprovedOn as timestamptz, so the stored value should be in UTC.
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
        /// Version and SyncId are database-generated identity columns, so values set in code are
        /// ignored on insert.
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
        /// Audit ids; each pair maps to the Employee and Employer navigations on ModelFieldCommon.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion
        #region ExtendedProp

        /// <summary>
        /// Has no jsonb column type, unlike ModelFieldGroupCommonBase, so a Dictionary&lt;string,
        /// object&gt; needs a converter or owned mapping configured elsewhere before it can be
        /// stored.
        /// </summary>
        public Dictionary<string, object> ExtendedData { get; set; }
        #endregion


        ///UoMBase and UnitBase not exist
        ///as its something that could be 
        ///multiple more things in the production cycl
        ///eh main motive to have GUI also

        #region ToBeRefactored
        public Guid? UoMId { get; set; }
        /// <summary>
        /// ScaleBaseId is the key for the ScaleBase navigation on ModelFieldCommon.
        /// </summary>
        public Guid? ScaleBaseId { get; set; }
        /// <summary>
        /// Nullable but starts at false, so only an explicit null assignment gives null.
        /// </summary>
        public bool? UseCodeTemplate { get; set; } = false;

        /// <summary>
        /// Factor to be needed to multiply to be put to go from unit to base unit
        /// </summary>
        [Column(TypeName = "numeric(18,6)"), Range(0, (double)decimal.MaxValue)]
        public decimal FactorToUnit { get; set; } = 1;

        /// <summary>
        /// ActionId, ActivityId, EventId and ContractId are the keys for the matching state
        /// navigations on ModelFieldCommon.
        /// </summary>
        public Guid? ActionId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? EventId { get; set; }

        /// <summary>
        /// When a instance of an agglomeration is to be shared with another for some work engagement purpose as part of the scenario in time, a contract is generated when the documents which should be viewd in history.
        /// the contract id has nothing to do with UnitOfWork within the same domain as all info is acheivable by a join involving key in the instance name as key  and  id as a value
        /// </summary>
        public Guid? ContractId { get; set; }

        #endregion
        /// <summary>
        /// These defaults apply to every new instance, including transfer objects built before
        /// mapping.
        /// </summary>
        public NextNode NextNode { get; set; } = NextNode.WizLoop;
        public UiComponent UiComponent { get; set; } = UiComponent.MergeComponent;
        public DataDisplay DataDisplay { get; set; } = DataDisplay.MultiView;
    }

    #region Artefacts

    /// <summary>
    /// Persisted entity; each navigation names its key property through ForeignKey, so renaming a
    /// key property breaks the mapping.
    /// </summary>
    public class ModelFieldCommon : ModelFieldCoreBase
       , IMainSubCategoryBaseEntity<long>
    {
        #region Many2OneReferenceShip
        /// <summary>
        /// Key property declared in the base class; SubcategoryType is typed as the concrete
        /// SubCategoryCore.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }
        /// <summary>
        /// SubcategoryId is not declared here and must come from the base entity.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }
        /// <summary>
        /// This navigation and most below are interface-typed; EF Core needs each interface mapped
        /// to a concrete type before it can resolve them.
        /// </summary>
        [ForeignKey("ScaleBaseId")]
        public Contracts.New.IUnitConversionProfile ScaleBase { get; set; }

        /// <summary>
        /// UoM sits under the ToBeRefactored region together with UnitId and BaseUnitId.
        /// </summary>
        [ForeignKey("UoMId")]
        public IUnitOfMeasurement UoM { get; set; }
        /// <summary>
        /// LinkIn and LinkOut both target ILinkingKey, so the two keys must stay separate to tell
        /// the directions apart.
        /// </summary>
        [ForeignKey("LinkInId")]
        public BucketManager.Interface.ILinkingKey LinkIn { get; set; }
        [ForeignKey("LinkOutId")]
        public BucketManager.Interface.ILinkingKey LinkOut { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public UserManagement.Interface.IPrivacyPolicy PrivacyPolicy { get; set; }
        /// <summary>
        /// The three consent navigations share the IConsent type and differ only by key.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public StateManagement.Interface.IAction Action { get; set; }
        [ForeignKey("EventId")]
        public StateManagement.Interface.IEvent Event { get; set; }
        [ForeignKey("ActivityId")]
        public StateManagement.Interface.IActivity Activity { get; set; }
        [ForeignKey("ContractId")]
        public StateManagement.Interface.IContract Contract { get; set; }
        [ForeignKey("CurrentStatusId")]
        public StateManagement.Interface.IStatus CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public StateManagement.Interface.ICommStatus CurrentCommStatus { get; set; }

        /// <summary>
        /// ApprovedBy, CreatedBy and ModifiedBy each pair an employee with an employer.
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
    /// Display form; it carries short DTOs in place of the entity navigations and uses the same
    /// property names, so name-based mapping keeps working.
    /// </summary>
    public class ModelFieldCoreDto : ModelFieldCoreBase
    {
        #region Many2OneReferenceShip

        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }
        /// <summary>
        /// ScaleBase comes from CatalogueManagement, while the entity uses an
        /// IUnitConversionProfile.
        /// </summary>
        public CatalogueManagement.ScaleBaseCoreShortDto ScaleBase { get; set; }

        /// <summary>
        /// UoM on the transfer object uses the short DTO, not the interface type.
        /// </summary>
        public UnitOfMeasurementCommonShortDto UoM { get; set; }
        public BucketManager.LinkingKeyCommonShortDto LinkIn { get; set; }
        public BucketManager.LinkingKeyCommonShortDto LinkOut { get; set; }
        public UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        /// <summary>
        /// Consents are flattened to the common short form.
        /// </summary>
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }
        
        /// <summary>
        /// State navigations as short DTOs.
        /// </summary>
        public StateManagement.ActionCommonShortDto Action { get; set; }
        public StateManagement.EventCommonShortDto Event { get; set; }
        public StateManagement.ActivityCommonShortDto Activity { get; set; }
        public StateManagement.ContractCommonShortDto Contract { get; set; }
        public StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
        public StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }

        /// <summary>
        /// Approver and audit people as short DTOs.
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
    /// Carries only the base columns, with no navigations.
    /// </summary>
    public class ModelFieldCoreShortDto : ModelFieldCoreBase
    {
    }
    /// <summary>
    /// Also only the base columns.
    /// </summary>
    public class ModelFieldCoreModel : ModelFieldCoreBase
    {
    }

    #endregion
}
