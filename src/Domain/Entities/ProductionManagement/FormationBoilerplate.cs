/*
 * Defines the formation boilerplate record in four shapes that share one abstract base holding
 * every scalar column. The persisted entity adds navigation properties, the DTO adds short-DTO
 * forms of the same relations under the same names, and two subclasses add nothing. The base
 * groups catalogue and product links, quantity and weight fields, parent and child consents,
 * proposer, transaction and object affiliation keys, message-routing fields, correlation and
 * tracking ids, approval and audit ids, and store-generated counters. Each ForeignKey attribute in
 * the entity names one of those base ids through nameof, which ties the two classes together at
 * compile time.
 */
using NpgsqlTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.ProductionManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.ProductionManagement
{
    /// <summary>
    /// Persisted entity; SubcategoryId is not declared in the base below, so it must come from
    /// MainSubCategoryBaseEntity or further up the chain.
    /// </summary>
    public class FormationBoilerplateCommon : FormationBoilerplateCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore SubcategoryType { get; set; }
        [ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore SubCategory { get; set; }

        /// <summary>
        /// Catalogue and Product are annotated nullable to match their Guid? ids, so a boilerplate
        /// may exist without either link.
        /// </summary>
        [ForeignKey(nameof(CatalogueId))]
        public ICatalogue? Catalogue { get; set; }

        [ForeignKey(nameof(ProductId))]
        public IProduct? Product { get; set; }

        [ForeignKey(nameof(ScaleBaseId))]
        public IUnitConversionProfile ScaleBase { get; set; }

        /// <summary>
        /// WeightUoMId is a non-nullable Guid, so every row names a unit of measurement for its
        /// weight quantity.
        /// </summary>
        [ForeignKey(nameof(WeightUoMId))]
        public IUnitOfMeasurement WeightUoM { get; set; }

        /// <summary>
        /// Parent and child consents each pair with an id (ParentConsentId, ChildConsentId) that
        /// sits beside a separate ParentId or ChildId in the base.
        /// </summary>
        [ForeignKey(nameof(ParentConsentId))]
        public IConsent? ParentConsent { get; set; }
        [ForeignKey(nameof(ChildConsentId))]
        public IConsent? ChildConsent { get; set; }

        [ForeignKey(nameof(LinkInId))]
        public ILinkingKey LinkIn { get; set; }
        [ForeignKey(nameof(LinkOutId))]
        public ILinkingKey LinkOut { get; set; }
        [ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent ProposerConsent { get; set; }
        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent TransactionConsent { get; set; }
        [ForeignKey(nameof(ObjectConsentId))]
        public IConsent ObjectConsent { get; set; }
        [ForeignKey(nameof(ActionId))]
        public IAction Action { get; set; }

        [ForeignKey(nameof(EventId))]
        public IEvent Event { get; set; }

        [ForeignKey(nameof(ActivityId))]
        public IActivity Activity { get; set; }
        [ForeignKey(nameof(ContractId))]
        public IContract Contract { get; set; }
        [ForeignKey(nameof(CurrentStatusId))]
        public IStatus CurrentStatus { get; set; }
        [ForeignKey(nameof(CurrentCommStatusId))]
        public ICommStatus CurrentCommStatus { get; set; }
        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee ApprovedByEmployee { get; set; }
        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer ApprovedByEmployer { get; set; }
        [ForeignKey(nameof(CreatedByUserId))]
        public IUser CreatedByUser { get; set; }
        [ForeignKey(nameof(ModifiedByUserId))]
        public IUser ModifiedByUser { get; set; }
        [ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee CreatedByEmployee { get; set; }
        [ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer CreatedByEmployer { get; set; }
        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public IEmployee ModifiedByEmployee { get; set; }
        [ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer ModifiedByEmployer { get; set; }
    }
    /// <summary>
    /// Holds every column shared by the entity, DTO and model. The long interface list is satisfied
    /// by the properties declared here together with those inherited from
    /// MainSubCategoryBaseEntity.
    /// </summary>
    public abstract class FormationBoilerplateCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase,
        IFormationBoilerplate, INavigationAccessPath, IObjectAffiliation,
       ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IPrimaryDecisionBox, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
    {
        /// <summary>
        /// Fixed per type: every instance returns the same constant, overriding the inherited
        /// member, and nothing in the class ever sets it.
        /// </summary>
        public override int EntityKey { get { return 20124; } }

        public long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Identity column: the store assigns the number on insert, and the ORM reads the generated
        /// value back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int FormationBoilerplateNo { get; set; }

        public Guid? CatalogueId { get; set; }

        public Guid? ProductId { get; set; }

        /// <summary>
        /// Full-text search vectors for the Npgsql provider; both are nullable, so a row can exist
        /// without any keyword index.
        /// </summary>
        public NpgsqlTsVector? MetaKeywords { get; set; }

        public NpgsqlTsVector? NormalizedKeywords { get; set; }

        public int? MetaKeywordsLingoKey { get; set; }
        /// <summary>
        /// Together with IsRequired, IsPreselected and PreselectedValue, this describes how the
        /// option is chosen; the preselected value is free text with no type of its own.
        /// </summary>
        public SelectionType SelectionType { get; set; }

        public bool? IsRequired { get; set; }

        public bool? IsPreselected { get; set; }

        public string? PreselectedValue { get; set; }

        /// <summary>
        /// UnitQuantity counts units as a whole number, while WeightUnitQuantity is a decimal
        /// measured in the unit given by WeightUoMId.
        /// </summary>
        public int UnitQuantity { get; set; }

        public Guid WeightUoMId { get; set; }

        public decimal WeightUnitQuantity { get; set; }

        public Guid? ParentConsentId { get; set; }

        public Guid? ParentId { get; set; }


        public Guid? ChildConsentId { get; set; }

        public Guid? ChildId { get; set; }

        public bool? IsMaterialSellable { get; set; }

        public bool? IsLabourConsumable { get; set; }

        /// <summary>
        /// Weight is optional while Percentage is not, so an unset percentage reads as 0 rather
        /// than null.
        /// </summary>
        public decimal? Weight { get; set; }

        public decimal Percentage { get; set; }

        /// <summary>
        /// The link ids are long, unlike the Guid ids used by most other relations here.
        /// </summary>
        public long? LinkInId { get; set; }

        public long? LinkOutId { get; set; }

        public string? ProductionMessage { get; set; }

        public int? ProductionMessageLingoKey { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// Initialisers give a new instance MergeComponent and MultiView unless a caller or the
        /// store supplies other values.
        /// </summary>
        public UiComponent UiComponent { get; set; } = UiComponent.MergeComponent;
        public DataDisplay DataDisplay { get; set; } = DataDisplay.MultiView;

        public bool? IsOutsourced { get; set; }
        public bool? IsMaterialLabour { get; set; }
        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// Each affiliation (proposer, transaction, object) repeats one pattern: a consent id, a
        /// Guid id and a long key, all optional.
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
        /// Stored as a jsonb column; it has no initialiser, so it is null on a new instance until
        /// assigned.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }
        /// <summary>
        /// Exchange, routing key, headers, message type, priority, reply queue, persistence flag
        /// and expiry together describe how the record is routed as a message; all of them are
        /// optional.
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
        /// <summary>
        /// The parent correlation id, the correlation id and the tracking number are separate
        /// optional Guids, so a record can link to an enclosing flow without having its own id.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        /// <summary>
        /// CurrentState is a plain int kept alongside the optional status and comm-status ids, so
        /// it has a value even when neither status relation is set.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

        /// <summary>
        /// The classification flags are independent nullable bools, and nothing here prevents
        /// several of them from being true at once.
        /// </summary>
        public bool? IsAccount { get; set; }

        public bool? IsGoods { get; set; }

        public bool? IsService { get; set; }

        public bool? IsProduct { get; set; }

        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Version and SyncId are database-generated identity values like FormationBoilerplateNo;
        /// the store fills them in on insert rather than taking them from the application.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Timestamp is non-nullable, so it defaults to DateTime's minimum value unless it is set.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

        /// <summary>
        /// Backs the ScaleBase navigation in the entity and the ScaleBase short DTO.
        /// </summary>
        public Guid? ScaleBaseId { get; set; }
    }
    /// <summary>
    /// Data-transfer shape whose relation properties mirror the entity's navigations name for name,
    /// with the same nullable markings on Catalogue, Product and the parent and child consents.
    /// </summary>
    public class FormationBoilerplateCommonDto : FormationBoilerplateCommonBase
    {
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }

        public CatalogueCoreShortDto? Catalogue { get; set; }

        public ProductCommonShortDto? Product { get; set; }

        public ScaleBaseCoreShortDto ScaleBase { get; set; }

        public UnitOfMeasurementCommonShortDto WeightUoM { get; set; }

        public ConsentCommonShortDto? ParentConsent { get; set; }
        public ConsentCommonShortDto? ChildConsent { get; set; }

        public LinkingKeyCommonShortDto LinkIn { get; set; }
        public LinkingKeyCommonShortDto LinkOut { get; set; }
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }
        public ActionCommonShortDto Action { get; set; }

        public EventCommonShortDto Event { get; set; }

        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }
        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }
    /// <summary>
    /// Adds no members: only the base's scalar columns, with no nested relations.
    /// </summary>
    public class FormationBoilerplateCommonShortDto : FormationBoilerplateCommonBase
    {
    }
    /// <summary>
    /// Also adds no members; it has the same shape as the short DTO under a different type.
    /// </summary>
    public class FormationBoilerplateCommonModel : FormationBoilerplateCommonBase
    {
    }
}
