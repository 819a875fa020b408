/*
 * Defines the stored shape of a communication status record and the types that carry it. An
 * abstract base holds every scalar column, key and tracking id. CommStatusCommon adds navigation
 * properties, each tied by a ForeignKey attribute to one of the base's nullable id columns by its
 * string name, so renaming an id means changing that string too. CommStatusCommonDto mirrors the
 * same relations with short DTO types. The short DTO and model classes add nothing and carry only
 * the base's scalar fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.StateManagement
{
    #region CommStatusCommonBase
    /// <summary>
    /// Abstract, so only the subclasses are created; keeping every scalar field here gives the
    /// entity, DTO and model the same scalar members.
    /// </summary>
    public abstract class CommStatusCommonBase : MainSubCategoryBaseEntity, ICommStatus
    {
        /// <summary>
        /// Expression-bodied with no setter, so every instance reports 29203 and no record can
        /// store a different value.
        /// </summary>
        public override int EntityKey => 29203; //NumberKey (29203)

        //common fields .....................
        public long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Nullable ids like this one are the columns named by the ForeignKey attributes in
        /// CommStatusCommon; null means that relation is absent.
        /// </summary>
        public Guid? StatusId { get; set; }
        /// <summary>
        /// Non-nullable, so a record built without setting it holds 0.
        /// </summary>
        public int CommStatusCode { get; set; }

        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Enums.Phase Phase { get; set; }

        //Alternative key.........................
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        /// <summary>
        /// ProposerId and ProposerKey have no navigation in CommStatusCommon; they are plain values
        /// that nothing in these types resolves.
        /// </summary>
        public Guid? ProposerId { get; set; }
        public long? ProposerKey { get; set; }

        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }

        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }

        /// <summary>
        /// Mapped to a PostgreSQL jsonb column through Column(TypeName), so values placed in the
        /// dictionary must be serialisable to JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }

        //Transit Route..............................
        public string ExchangeName { get; set; }
        /// <summary>
        /// These routing fields are plain strings and nullable numbers; nothing in these types
        /// parses or validates them, so Headers holds whatever text the caller writes.
        /// </summary>
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// The DataType attribute carries the name timestamptz as metadata, while the value itself
        /// is a DateTime with no offset.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }

        //Transaction tracking..........
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        //State
        public Guid? CurrentStateId { get; set; }
        public Guid? CurrentStatusId { get; set; }
        /// <summary>
        /// CurrentCommStatusId points at another ICommStatus, so one status record can refer to
        /// another record of the same kind.
        /// </summary>
        public Guid? CurrentCommStatusId { get; set; }

        //----------Product and Service--------------

        public bool? IsAccount { get; set; }

        // <-- Product, Physical and Immaterial -->
        public bool? IsGoods { get; set; }  //------> Abstract & Collections Based
        // <-- Service ( Human/ Company/ Machine) -->
        public bool? IsService { get; set; } //------> Abstract & Collections Based

        // <-- Product, Physical and Immaterial -->
        public bool? IsProduct { get; set; }  //------> Singular Based

        //----------Certification and Compliance---------------
        public Certification Certification { get; set; } = Certification.None;

        //---- Scheduling and Decision Box --------
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// IsApproved, ApprovedOn and the two approver ids are independent values that this class
        /// never keeps in step, so code that records an approval sets each one itself.
        /// </summary>
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Marked as generated by the database on insert, so new records normally leave Version and
        /// SyncId at 0 for the database to fill.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// Initialising to default makes IsBroadcast, IsDownload and IsDeltaServe start as false,
        /// while Timestamp starts at DateTime.MinValue.
        /// </summary>
        public bool IsBroadcast { get; set; } = default;
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; } = default;
        public bool IsDeltaServe { get; set; } = default;

        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

        #region---------Constructors-------------
        protected CommStatusCommonBase() : base() { }

        #endregion Constructors

        //End of CommStatusCommonBase
        public int CurrentState { get; set; } = default;
    }
    #endregion 

    #region CommStatusCommon	
    /// <summary>
    /// Entity form of the record, implementing IMainSubCategoryBaseEntity with SubCategoryCore and
    /// Guid; each navigation below is matched to its id property by the string in its ForeignKey
    /// attribute.
    /// </summary>
    public class CommStatusCommon : CommStatusCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        //--- Relations ---
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }

        /// <summary>
        /// Status and CurrentStatus both target IStatus but follow different ids, StatusId and
        /// CurrentStatusId, so they can point at different records.
        /// </summary>
        [ForeignKey("StatusId")]
        public IStatus Status { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public IAction Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }

        /// <summary>
        /// State follows CurrentStateId; the integer CurrentState in the base is a separate value
        /// that this navigation does not read.
        /// </summary>
        [ForeignKey("CurrentStateId")]
        public IState State { get; set; }

        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
    }
    #endregion CommStatusCommon

    #region  CommStatusCommonDto
    /// <summary>
    /// Holds the same relations as CommStatusCommon, but as short DTO types without ForeignKey
    /// attributes, so whatever builds the DTO must fill each nested object itself.
    /// </summary>
    public class CommStatusCommonDto : CommStatusCommonBase
    {
        //--- Relations ---
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }
        public StatusCommonShortDto Status { get; set; }
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }
        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
        public StateCommonShortDto State { get; set; }
        public StatusCommonShortDto CurrentStatus { get; set; }
        /// <summary>
        /// Uses the short DTO of this same record type, which has no relations, so nesting stops
        /// after one level.
        /// </summary>
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }
    #endregion CommStatusCommonDto

    /// <summary>
    /// Declares nothing of its own, so it carries all the base's scalar fields and none of the
    /// relations.
    /// </summary>
    public class CommStatusCommonShortDto : CommStatusCommonBase { }

    #region CommStatusCommonModel
    /// <summary>
    /// Empty subclass, a concrete type for the base's scalar fields alone.
    /// </summary>
    public class CommStatusCommonModel : CommStatusCommonBase
    {
    }
    #endregion CommStatusCommonModel
}
