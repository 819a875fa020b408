/*
 * Defines one sub-category record in four shapes that share the abstract SubCategoryCoreBase and
 * its scalar columns: keys to related rows, PostgreSQL full-text keyword vectors, jsonb payloads,
 * approval, versioning and sync fields, and creator and modifier ids. SubCategoryCore adds entity
 * navigations, and each one's ForeignKey attribute names a key declared on the base or inherited
 * from its parent. SubCategoryCoreDto reuses the same navigation names but types them as short
 * DTOs. SubCategoryCoreShortDto and SubCategoryCoreModel add nothing, so they carry only the
 * scalar columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.CategoryManagement
{
    public abstract class SubCategoryCoreBase : Entities.Base.MainSubCategoryBaseEntity<long>, ISubCategory,
        INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation,
        IFlexDataRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase, IProprietorType
    {
        public override int EntityKey => 20728;
        public long? SubcategoryTypeId { get; set; }

        public Guid? ModelId { get; set; }
        /// <summary>
        /// Npgsql tsvector values for PostgreSQL full-text search; null leaves the column NULL
        /// rather than an empty vector.
        /// </summary>
        public NpgsqlTypes.NpgsqlTsVector? MetaKeywords { get; set; }
        public NpgsqlTypes.NpgsqlTsVector? NormalizedKeywords { get; set; }
        public int? MetaKeywordsLingoKey { get; set; }
        public string? ListAPI { get; set; }
        public string? EditAPI { get; set; }
        public string? AddAPI { get; set; }
        public string? DeleteAPI { get; set; }
        public bool? IsPrice { get; set; }

        public long? LinkInId { get; set; }
        public long? LinkOutId { get; set; }
        public string? Icon { get; set; }
        /// <summary>
        /// Non-nullable enums: an instance not assigned here holds the enum's zero value, not null.
        /// </summary>
        public InfographicType Infographic { get; set; }
        public CardView CardView { get; set; }
        /// <summary>
        /// GUI is stored as raw text in a jsonb column, so the string must be valid JSON for
        /// PostgreSQL to accept the insert or update.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? GUI { get; set; }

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
        /// Free-form key/value data persisted as a single jsonb document; values are typed object,
        /// so their shape is whatever the caller puts in.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }
        /// <summary>
        /// Plain int with no default, so a new instance starts at state 0.
        /// </summary>
        public int CurrentState { get; set; }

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
        /// Marked store-generated, so EF treats the value as produced by the database on insert and
        /// reads it back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Same store-generated handling as Version, giving each inserted row a database-assigned
        /// SyncId.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Non-nullable and not set anywhere here, so an unassigned instance carries
        /// default(DateTime) until the caller fills it.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }

        public bool? IsSystem { get; set; }

        public bool? IsTrader { get; set; }

        public bool? IsSponsor { get; set; }

        public bool? IsPublicBody { get; set; }

        public Guid? ActionId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// The three initializers run for every subclass, so entities, DTOs and models all start as
        /// WizLoop, MergeComponent and MultiView; EF overwrites them with stored values when it
        /// loads a row.
        /// </summary>
        public NextNode NextNode { get; set; } = NextNode.WizLoop;

        public UiComponent UiComponent { get; set; } = UiComponent.MergeComponent;

        public DataDisplay DataDisplay { get; set; } = DataDisplay.MultiView;
    }

    /// <summary>
    /// Each ForeignKey attribute ties a navigation to a scalar key of the same stem, so setting
    /// either side identifies the same related row.
    /// </summary>
    public class SubCategoryCore : SubCategoryCoreBase
    {
        /// <summary>
        /// Self-reference: SubcategoryTypeId points at another SubCategoryCore row that serves as
        /// this row's type.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }

        /// <summary>
        /// A second self-reference, keyed by SubcategoryId instead of SubcategoryTypeId, so one row
        /// can point at two other SubCategoryCore rows.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }

        [ForeignKey("ModelId")]
        public ModelCore? Model { get; set; }

        [ForeignKey("LinkInId")]
        public LinkingKeyCommon? LinkIn { get; set; }

        [ForeignKey("LinkOutId")]
        public LinkingKeyCommon? LinkOut { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }

        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        /// <summary>
        /// Approved, created and modified each have separate employee and employer keys, so the two
        /// parties are recorded independently and either can be null.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// The two self-references use SubCategoryCoreShortDto, which derives from the base alone, so a
    /// nested sub-category brings its scalars but no further navigations, and nesting stops one
    /// level deep.
    /// </summary>
    public class SubCategoryCoreDto : SubCategoryCoreBase
    {
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public SubCategoryCoreShortDto? SubCategory { get; set; }
        public ModelCoreShortDto? Model { get; set; }
        public LinkingKeyCommonShortDto? LinkIn { get; set; }
        public LinkingKeyCommonShortDto? LinkOut { get; set; }
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Same columns as the base and no navigations, which is why it suits nested references in the
    /// DTO.
    /// </summary>
    public class SubCategoryCoreShortDto : SubCategoryCoreBase
    {
    }

    public class SubCategoryCoreModel : SubCategoryCoreBase
    {
    }
}
