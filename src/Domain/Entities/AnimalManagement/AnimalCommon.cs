/*
 * Defines the stored shape of an animal record and three companion shapes built on it.
 * AnimalCommonBase holds every scalar column: the animal's own descriptors, plus identifier,
 * routing, state, approval, synchronization and audit fields grouped by the interfaces they serve.
 * AnimalCommon adds navigation properties, each tied by ForeignKey to one of those identifier
 * columns, so Entity Framework Core can load the related record. AnimalCommonDto replaces each
 * navigation with a short DTO of the related record under the same name. AnimalCommonShortDto and
 * AnimalCommonModel add nothing. Because all four share one base, a field added there appears in
 * each of them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.AnimalManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.AnimalManagement
{
    /// <summary>
    /// Abstract, so it is never created on its own. It gives the entity, its DTOs and its model one
    /// identical set of scalar properties, so names and types match across all four.
    /// </summary>
    public abstract class AnimalCommonBase : MainSubCategoryBaseEntity, IAnimal
    {
        /// <summary>
        /// Returns the same fixed value for every instance. None of the four classes here overrides
        /// it, so AnimalCommon, its DTOs and its model all report 60502.
        /// </summary>
        public override int EntityKey { get => 60502; }

        /// <summary>
        /// Nullable, so an animal may have no subcategory type. When it is set, it is the key
        /// behind AnimalCommon.SubcategoryType.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// The database assigns this number when the row is inserted, and Entity Framework Core
        /// reads it back into the entity. Identity marks it as generated on insert only, so
        /// updating a row does not renumber it.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int AnimalNo { get; set; }

        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// IsDomestic, IsLivestock and IsWild are independent nullable flags. Nothing here stops
        /// more than one from being true, and null means not stated rather than false.
        /// </summary>
        public bool? IsDomestic { get; set; }

        public bool? IsLivestock { get; set; }

        public bool? IsWild { get; set; }


        #region IEmployees

        #endregion IEmployees

        #region IPrivacyPolicy

        public Guid? PrivacyPolicyId { get; set; }

        #endregion IPrivacyPolicy

        #region IProposerConsent

        public Guid? ProposerConsentId { get; set; }

        #endregion IProposerConsent

        #region IProposerAffiliation

        /// <summary>
        /// ProposerId and ProposerKey are separate nullable identifiers, and nothing links one to
        /// the other. The Transaction and Object pairs below work the same way. AnimalCommon
        /// declares no navigation for any of these three pairs, so they stay plain values.
        /// </summary>
        public Guid? ProposerId { get; set; }

        public long? ProposerKey { get; set; }

        #endregion IProposerAffiliation

        #region ITransactionConsent

        public Guid? TransactionConsentId { get; set; }

        #endregion ITransactionConsent

        #region ITransactionAffiliation

        public Guid? TransactionId { get; set; }

        public long? TransactionKey { get; set; }

        #endregion ITransactionAffiliation

        #region IObjectConsent

        public Guid? ObjectConsentId { get; set; }

        #endregion IObjectConsent

        #region IObjectAffiliation

        public Guid? ObjectId { get; set; }

        public long? ObjectAffiliationKey { get; set; }

        #endregion IObjectAffiliation


        #region IFlexDataRoute

        /// <summary>
        /// Stored as one PostgreSQL jsonb document, so any key-value pairs can be kept without
        /// adding columns. The dictionary keys become JSON property names.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }

        #endregion IFlexDataRoute

        #region ITransitRoute

        /// <summary>
        /// Message routing details are kept as ordinary columns of the row. Headers is a single
        /// string rather than a collection, so any structure inside it is up to the code that
        /// writes and reads it.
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
        #endregion ITransitRoute

        #region ICorrelation

        public int? AccountingKey { get; set; }

        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }

        #endregion ICorrelation

        #region ITrack

        public Guid? TrackingNumber { get; set; }

        #endregion ITrack

        #region IMassTransitRoute

        #endregion IMassTransitRoute

        #region ITransactionStatus

        #endregion ITransactionStatus

        #region IStateFul

        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        /// <summary>
        /// Unlike the nullable identifiers around it, CurrentState is a plain int, so a new record
        /// holds 0 unless code sets it.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

        #endregion IStateFull

        #region IApprobationBase
        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        /// <summary>
        /// Nullable, so approval can be granted, refused or still undecided. ApprovedOn and both
        /// approver keys are nullable too, and nothing here requires them to be filled when
        /// IsApproved is true.
        /// </summary>
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        #endregion IApprobationBase

        #region IDataSynchronization

        /// <summary>
        /// Version and SyncId are both generated by the database when the row is inserted, not when
        /// it is updated. A later change keeps the stored values unless code assigns new ones.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Not nullable, so a record saved without setting it holds DateTime.MinValue rather than
        /// null. The three flags below likewise default to false.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        #endregion IDataSynchronization

        #region IUserBase

        /// <summary>
        /// Creation and modification are each recorded twice, once for an employee and once for an
        /// employer. AnimalCommon maps each of these four keys to its own navigation.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }

        #endregion IUserBase
    }

    /// <summary>
    /// The stored entity. Each navigation names its key through nameof, so renaming a key property
    /// breaks the build instead of leaving a stale attribute. SubcategoryType and SubCategory both
    /// point at SubCategoryCore through different keys, so they form two separate relationships.
    /// </summary>
    public class AnimalCommon : AnimalCommonBase, IMainSubCategoryBaseEntity
    {

        [ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore SubCategory { get; set; }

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


        /// <summary>
        /// Approval and audit navigations each use their own key column. They are loaded and
        /// assigned independently even when they point at the same person.
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer ApprovedByEmployer { get; set; }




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
    /// Read shape of the animal: the same scalar columns, plus a short DTO for each related record.
    /// Property names match the navigations on AnimalCommon, so each relationship has a counterpart
    /// here.
    /// </summary>
    public class AnimalCommonDto : AnimalCommonBase
    {

        public SubCategoryCoreShortDto SubcategoryType { get; set; }

        public SubCategoryCoreShortDto SubCategory { get; set; }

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




        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

    }

    /// <summary>
    /// Adds nothing to the base, so it carries only the scalar columns and no related records.
    /// </summary>
    public class AnimalCommonShortDto : AnimalCommonBase
    {

    }

    /// <summary>
    /// Holds only the base scalars as well; it differs from AnimalCommonShortDto in name alone.
    /// </summary>
    public class AnimalCommonModel : AnimalCommonBase
    {

    }
}
