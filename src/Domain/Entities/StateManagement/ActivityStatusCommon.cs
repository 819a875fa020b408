/*
 * Defines the stored form of an activity status. ActivityStatusCommonBase holds the scalar columns
 * and foreign key ids, grouped under the contract sections named in its comments: affiliation,
 * message routing, correlation, tracking, state, approval, synchronization and auditing.
 * ActivityStatusCommon adds navigation properties, and each one is tied to one of those ids by the
 * name string in its [ForeignKey]. The DTO, model and short DTO classes derive from the same base,
 * so a field added to it appears in all of them. Renaming an id property without changing the
 * matching ForeignKey string breaks that link.
 */
using System;
using System.Collections.Generic;


using FenlaLin.Domain.Enums;

using FenlaLin.Domain.Contracts;

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;

namespace FenlaLin.Domain.Entities.StateManagement
{
    public abstract class ActivityStatusCommonBase : MainSubCategoryBaseEntity, IActivityStatus
    {
        /// <summary>
        /// Casts EntityKeyCore.ActivityStatus to int, so the key this returns follows that enum
        /// member's value and changes if the enum is renumbered.
        /// </summary>
        public override int EntityKey => (int)EntityKeyCore.ActivityStatus;

        /// <summary>
        /// Key behind the SubcategoryType navigation in ActivityStatusCommon. A null value leaves
        /// that navigation empty.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }

        // Transition Status
        public Guid? TransitionToStatusId { get; set; }

        /// <summary>
        /// Message text and MessageLingoKey sit side by side. Both are nullable, and nothing in
        /// this class requires either one to be set.
        /// </summary>
        public string Message { get; set; }
        public int? MessageLingoKey { get; set; }

        // communication status 
        public bool? IsDelivered { get; set; }
        /// <summary>
        /// IsDelivered and IsMessageRead are nullable, so each keeps a third, unset value apart
        /// from false.
        /// </summary>
        public bool? IsMessageRead { get; set; }

        public string Icon { get; set; }
        /// <summary>
        /// Infographic is a non-nullable enum, so a new instance holds the enum's zero value until
        /// it is set.
        /// </summary>
        public InfographicType Infographic { get; set; }

        //==============================
        //IObjectAffiliation
        //==============================
        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// The proposer, transaction and object groups each pair a consent id with a party id and a
        /// numeric key. Only the consent ids back navigations in ActivityStatusCommon.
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
        /// Mapped to a PostgreSQL jsonb column, so any key/value pairs can be stored without a
        /// schema change. The values are typed object, so what a read gives back depends on how the
        /// JSON is deserialized.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }

        //==============================
        //IMassTransitRoute
        //==============================
        public string ExchangeName { get; set; }
        /// <summary>
        /// Headers is held as one string rather than a collection, so any structure must be encoded
        /// into it by whoever sets it.
        /// </summary>
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// ExpirationTime, like ApprovedOn, is marked with the custom data type name "timestamptz"
        /// through DataTypeAttribute, while ExtendedData sets its column type through Column.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public int? AccountingKey { get; set; }

        //==============================
        //=ICorrelation
        //==============================
        public Guid? ParentCorrelationId { get; set; }
        /// <summary>
        /// ParentCorrelationId and CorrelationId are independent nullable Guids, and nothing here
        /// links or checks them against each other.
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
        /// ActivityStatusCommon.
        /// </summary>
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        /// <summary>
        /// CurrentStateId is the Guid key for the State navigation. CurrentState at the end of the
        /// class is a separate int, and this class does not keep the two in step.
        /// </summary>
        public Guid? CurrentStateId { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        //==============================
        //=IApprobationBase
        //==============================
        public Certification Certification { get; set; }
        /// <summary>
        /// IsRequisite, IsApproved and ApprovedOn are nullable and independent, so setting
        /// IsApproved here does not fill ApprovedOn.
        /// </summary>
        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        /// <summary>
        /// The approval, creation and modification sections each record an employee id and an
        /// employer id, and each id backs its own navigation.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        //==============================
        //=IDataSynchronization
        //==============================
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Version and SyncId are marked as database-generated identities, so the database fills
        /// them on insert and Entity Framework reads the generated values back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Timestamp is non-nullable, so an instance that never had it set holds DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// IsDownload and IsDeltaServe, like IsBroadcast, are plain bools that default to false.
        /// </summary>
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        //==============================
        //=ICreatedByEmployeeEmployer, IModifiedByEmployeeEmployer
        //==============================
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

        //==============================
        //=ITransactionStatus
        //==============================
        public int CurrentState { get; set; }
    }

    /// <summary>
    /// Stored form of an activity status. Each navigation below is typed as an interface and bound
    /// by [ForeignKey] to an id property by name, so the attribute string must match that
    /// property's name exactly.
    /// </summary>
    public class ActivityStatusCommon : ActivityStatusCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }

        /// <summary>
        /// Loaded through TransitionToStatusId. It uses the same IStatus type as CurrentStatus but
        /// a different key, so the two can point at different statuses.
        /// </summary>
        [ForeignKey("TransitionToStatusId")]
        public IStatus TransitionToStatus { get; set; }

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
        /// State is reached through the Guid CurrentStateId, not through the int CurrentState.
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
}
