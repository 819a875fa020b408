/*
 * Abstract holder of the form's scalar columns, shared by the form entity, its model and its DTO
 * shapes. Besides the icon and JSON layout, it groups fields by the interface they satisfy.
 * Proposer, transaction and object affiliations each store a consent id, a target id and a numeric
 * key. It also holds message routing data such as exchange, routing key, priority and reply queue,
 * along with correlation and tracking ids and state, approval, synchronization and creator and
 * modifier ids. Two UI settings get their defaults from property initializers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UiManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.UiManagement
{
    public abstract class FormCommonBase: MainSubCategoryBaseEntity, IForm, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IPrimaryDecisionBox, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        /// <summary>
        /// Fixed for this entity type and different from the day-of-year constant.
        /// </summary>
        public override int EntityKey => 20510;
        
        public long? SubcategoryTypeId { get; set; }
        
        /// <summary>
        /// Nullable flags keep three states: null means not set, which is distinct from false.
        /// </summary>
        public bool? IsOffer { get; set; }

        public bool? IsHire { get; set; }

        public bool? IsWizard { get; set; }

        public string Icon { get; set; }

        public InfographicType Infographic { get; set; }

        [Column(TypeName="jsonb")]
        public string FormUi { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        public Guid? ProposerConsentId { get; set; }

        /// <summary>
        /// ProposerId and ProposerKey hold a Guid and a separate long for the same side, and the
        /// same pairing repeats for transaction and object. Nothing here keeps each pair
        /// consistent.
        /// </summary>
        public Guid? ProposerId { get; set; }

        public long? ProposerKey { get; set; }

        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }

        public long? TransactionKey { get; set; }

        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }

        public long? ObjectAffiliationKey { get; set; }

        [Column(TypeName="jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }

        public string ExchangeName { get; set; }

        public string RoutingKey { get; set; }

        /// <summary>
        /// A single string rather than a collection, so all header entries must be encoded into it.
        /// </summary>
        public string Headers { get; set; }

        public string MessageType { get; set; }

        public int? Priority { get; set; }

        public string ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public int? AccountingKey { get; set; }

        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

        /// <summary>
        /// These four kind flags are independent nullable bools; nothing here stops more than one
        /// of them being true.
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
        /// Filled by the database on insert, so an unsaved form reads 0 for both Version and
        /// SyncId.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue.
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
        /// Initializers run on every construction, including in the entity, model and DTO
        /// subclasses. A new form therefore starts with MergeComponent and MultiView unless these
        /// are overwritten.
        /// </summary>
        public UiComponent UiComponent { get; set; } = UiComponent.MergeComponent;
        
        public DataDisplay DataDisplay { get; set; } = DataDisplay.MultiView;

    }
}
