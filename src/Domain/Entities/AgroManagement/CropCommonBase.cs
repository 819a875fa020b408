/*
 * Holds every scalar column and foreign-key Id shared by the crop entity and its DTO and model
 * forms. Its affiliation, routing, correlation, state, approval and synchronization fields match
 * the farm-detail base one for one. The crop-specific part is the link to a farm detail, plus the
 * priority and land-type flags. It differs from the farm-detail base in keeping no user-level
 * audit Ids.
 */
using NpgsqlTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using static FenlaLin.Domain.Entities.Base.MainSubCategoryBaseEntity;
using BaseEntities = FenlaLin.Domain.Entities.Base;
using AgroInterface = FenlaLin.Domain.Entities.AgroManagement.Interface;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.AgroManagement
{
    /// <summary>
    /// Abstract, so only its subclasses are stored or sent; by implementing ICrop it exposes these
    /// members under that interface.
    /// </summary>
    public abstract class CropCommonBase : BaseEntities.MainSubCategoryBaseEntity,
           AgroInterface.ICrop, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ICorrelation, ITrack, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IBaseEntity<Guid>
    {
        /// <summary>
        /// A fixed per-class value that differs from the farm-detail base's, so the two entity
        /// kinds report different keys.
        /// </summary>
        public override int EntityKey => 60401;

        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// A nullable Guid, matching the Guid key of the farm detail it points to; null leaves the
        /// crop without a field.
        /// </summary>
        public Guid? AgricultureFieldId { get; set; }

        /// <summary>
        /// A non-nullable business ordering value that defaults to 0, separate from the nullable
        /// messaging Priority further down.
        /// </summary>
        public int CropPriority { get; set; }

        /// <summary>
        /// IsForest and IsOrchard are independent three-state flags, so null, true and false are
        /// all possible, and nothing here stops both from being true.
        /// </summary>
        public bool? IsForest { get; set; }

        public bool? IsOrchard { get; set; }

        public bool? IsApparatus { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        public Guid? ProposerConsentId { get; set; }

        //IProposerAffiliation
        public Guid? ProposerId { get; set; }

        public long? ProposerKey { get; set; }

        public Guid? TransactionConsentId { get; set; }

        //ITransactionAffiliation
        public Guid? TransactionId { get; set; }

        public long? TransactionKey { get; set; }

        public Guid? ObjectConsentId { get; set; }

        //IObjectAffiliation
        public Guid? ObjectId { get; set; }

        public long? ObjectAffiliationKey { get; set; }

        /// <summary>
        /// A nullable, string-keyed bag of untyped values, stored in a jsonb column.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        // IFlexDataRoute
        public string? ExchangeName { get; set; }

        public string? RoutingKey { get; set; }

        // ITransitRoute
        public string? Headers { get; set; }

        public string? MessageType { get; set; }

        /// <summary>
        /// Routing priority for messages, which is unrelated to CropPriority.
        /// </summary>
        public int? Priority { get; set; }

        public string? ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public int? AccountingKey { get; set; } // تفکیک نهایی مالی

        // ICorrelation
        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }

        // IStateFul
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// A non-nullable state number that is held apart from CurrentStatusId.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        // ITransactionStatus        
        public Certification Certification { get; set; }

        // IApprobationBase
        public bool? IsRequisite { get; set; } // ضروری
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        //IDataSynchronization
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Like Version, this is an identity column that the database fills on insert when it is
        /// left at 0.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Not generated by the database, so if the caller never sets it, it is saved as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// These four nullable Ids are the crop's only audit trail, and no rule here decides which
        /// of them must be set.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
    }
}
