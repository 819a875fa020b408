/*
 * Defines the stored form of an activity variable, built the same way as the activity status
 * record. ActivityVariableCommonBase holds the scalar columns and foreign key ids by contract
 * section, and ActivityVariableCommon adds navigations bound to those ids through [ForeignKey]
 * name strings. Unlike the status record, it links to a parent activity and a condition consent
 * and has a SendStatusToSM flag. It also keeps CurrentState only as an int, with no CurrentStateId
 * or State navigation. The DTO, model and short DTO classes derive from the same base.
 */
using System;
using System.Collections.Generic;


using FenlaLin.Domain.Enums;

using FenlaLin.Domain.Contracts;

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;

namespace FenlaLin.Domain.Entities.StateManagement
{
    public abstract class ActivityVariableCommonBase : MainSubCategoryBaseEntity, IActivityVariable
    {
        /// <summary>
        /// Casts EntityKeyCore.ActivityVariable to int, so the key differs from the status record's
        /// only as long as the two enum members have different values.
        /// </summary>
        public override int EntityKey => (int)EntityKeyCore.ActivityVariable;

        /// <summary>
        /// Key behind the SubcategoryType navigation in ActivityVariableCommon. A null value leaves
        /// that navigation empty.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// ParentActivityId backs ParentActivity and is separate from ActivityId, which backs
        /// Activity, so one variable can point at two different activities.
        /// </summary>
        public Guid? ParentActivityId { get; set; }

        /// <summary>
        /// ConditionConsentId backs ConditionConsent. ConditionId beside it has no navigation in
        /// ActivityVariableCommon.
        /// </summary>
        public Guid? ConditionConsentId { get; set; }
        public Guid? ConditionId { get; set; }

        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// SendStatusToSM is a non-nullable bool, so it is false unless set.
        /// </summary>
        public bool SendStatusToSM { get; set; }

        //==============================
        //IObjectAffiliation
        //==============================
        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// The proposer, transaction and object groups each pair a consent id with a party id and a
        /// numeric key. Only the consent ids back navigations.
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
        /// Stored as a PostgreSQL jsonb column holding any key/value pairs. The values are typed
        /// object, so what a read gives back depends on JSON deserialization.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }

        //==============================
        //IMassTransitRoute
        //==============================
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        /// <summary>
        /// Headers is a single string, so any structure must be encoded into it by whoever sets it.
        /// </summary>
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// Marked with the custom data type name "timestamptz" through DataTypeAttribute, as is
        /// ApprovedOn.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public int? AccountingKey { get; set; }

        //==============================
        //=ICorrelation
        //==============================
        public Guid? ParentCorrelationId { get; set; }
        /// <summary>
        /// ParentCorrelationId and CorrelationId are independent nullable Guids that nothing here
        /// checks against each other.
        /// </summary>
        public Guid? CorrelationId { get; set; }

        //==============================
        //=ITrack
        //==============================
        public Guid? TrackingNumber { get; set; }

        //==============================
        //=IStateFul
        //==============================
        public Guid? ActionId { get; set; }

        /// <summary>
        /// The action, event, activity and contract ids each back a navigation of the same name in
        /// ActivityVariableCommon.
        /// </summary>
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        /// <summary>
        /// CurrentState is a bare int with no id or State navigation, so only CurrentStatusId and
        /// CurrentCommStatusId resolve to related records.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        //==============================
        //=IApprobationBase
        //==============================
        public Certification Certification { get; set; }
        /// <summary>
        /// IsRequisite, IsApproved and ApprovedOn are nullable and are set independently of one
        /// another.
        /// </summary>
        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        //==============================
        //=IDataSynchronization
        //==============================
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Version and SyncId are database-generated identities, so the database fills them on
        /// insert and the saved values are read back afterward.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Timestamp is non-nullable and holds DateTime.MinValue until it is set.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        //==============================
        //=ICreatedByEmployeeEmployer, IModifiedByEmployeeEmployer
        //==============================
        public Guid? CreatedByEmployeeId { get; set; }
        /// <summary>
        /// The creation and modification sections each record an employee id and an employer id,
        /// and each id backs its own navigation below.
        /// </summary>
        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// Stored form of an activity variable. Each interface-typed navigation is bound to a base id
    /// by the exact name string in its [ForeignKey].
    /// </summary>
    public class ActivityVariableCommon : ActivityVariableCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }

        /// <summary>
        /// Resolved through ParentActivityId, separately from the Activity navigation below, which
        /// uses ActivityId.
        /// </summary>
        [ForeignKey("ParentActivityId")]
        public IActivity ParentActivity { get; set; }

        [ForeignKey("ConditionConsentId")]
        public IConsent ConditionConsent { get; set; }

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
}
