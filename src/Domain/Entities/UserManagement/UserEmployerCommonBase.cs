/*
 * Abstract base with the stored columns of a user-to-employer link. It has the same layout as
 * UserEmployeeCommonBase, apart from an employer key in place of the employee key, a different
 * EntityKey and a nullable UserId. UserEmployerCommon binds entity navigations to these ids, the
 * Dto class adds short DTOs, and the Model and ShortDto classes add nothing. Most references are
 * nullable Guids, so most links are optional.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Microsoft.AspNetCore.Identity;
using NetTopologySuite.Geometries;

using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.UserManagement
{
    public abstract class UserEmployerCommonBase : MainSubCategoryBaseEntity, IUserEmployer
    {
        #region IdentityKey

        /// <summary>
        /// Returns the same fixed constant for every instance; it differs from the value in
        /// UserEmployeeCommonBase, so the two link types report distinct keys.
        /// </summary>
        public override int EntityKey { get { return 10711; } }   // IdentityKey

        #endregion IdentityKey

        #region Main

        /// <summary>
        /// A long key for the SubcategoryType navigation in UserEmployerCommon.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }  // Admin, Ceo, ...

        #endregion Main

        #region SubCategory

        // SubCategoryId (Inherited) // Admin, Superadmin

        #endregion SubCategory

        #region Sender

        public int EmployeeNo { get; set; }

        /// <summary>
        /// Key for the Employer navigation; null means no employer is linked.
        /// </summary>
        public Guid? EmployerId { get; set; }

        public string ImagePath { get; set; }

        public string Icon { get; set; }

        public InfographicType Infographic { get; set; }

        #endregion Sender

        #region Consents

        // MarketingPolicy
        public Guid? PrivacyPolicyId { get; set; }

        // Zentalor Havent Account
        public Guid? ProposerConsentId { get; set; }
        /// <summary>
        /// Proposer, transaction and object consents each store an extra id and a long key as plain
        /// values, with no navigation bound to them.
        /// </summary>
        public Guid? ProposerId { get; set; }
        public long? ProposerKey { get; set; }

        // Zentalor Have Account
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }

        // None
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }

        #endregion Consents

        #region MassTransit

        /// <summary>
        /// Mapped to a PostgreSQL jsonb column, so the dictionary with its untyped values is stored
        /// in a single field.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }
        /// <summary>
        /// Broker metadata kept as ordinary columns; this class does not act on them.
        /// </summary>
        public string ExchangeName { get; set; }  // AMQP exchange name
        public string RoutingKey { get; set; } // AMQP routing key
        public string Headers { get; set; }    // For message headers
        public string MessageType { get; set; } // Type of the message being sent
        public int? Priority { get; set; } // Wheter message should be prioritized
        public string ReplyToQueue { get; set; }    // For headers, completion, fault...
        public bool? IsPersisted { get; set; } // Indicates message persist option
        [DataType("timestamptz")] public DateTime? ExpirationTime { get; set; }    // To control lifespan of messages
        public int? AccountingKey { get; set; }    // Functional identifier for tracking
        #endregion MassTransit

        #region Correlation

        /// <summary>
        /// Only ActionId, EventId, ActivityId and ContractId in this group key navigations in
        /// UserEmployerCommon; the others are free values.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }  // CorrelationId of Parent Sequence
        public Guid? CorrelationId { get; set; }        // ID of Composite Transaction i.e (Service)Sender -> (Service)Receiver
        public Guid? TrackingNumber { get; set; }        // (Service)Receiver -> (Service)Responder
        public Guid? ActionId { get; set; }    // Current action
        public Guid? EventId { get; set; }        // Current event
        public Guid? ActivityId { get; set; }    // Current activity
        public Guid? ContractId { get; set; }    // Current agreement

        #endregion Correlation

        #region State

        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        #endregion State

        #region Approvals

        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; } // Allow particulars to be captured for both Individuals and Organizations
        public bool? IsApproved { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        [DataType("timestamptz")] public DateTime? ApprovedOn { get; set; }

        #endregion Approvals

        #region Database

        /// <summary>
        /// Generated on add, so when left at 0 the database fills Version and SyncId on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)] public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)] public int SyncId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        #endregion Database

        #region FK

        /// <summary>
        /// Nullable here, unlike UserEmployeeCommonBase.UserId, so an employer link can exist
        /// without a user id.
        /// </summary>
        public Guid? UserId { get; set; }

        #endregion FK
    }
}
