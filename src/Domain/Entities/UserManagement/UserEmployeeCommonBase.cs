/*
 * Abstract base holding the stored columns of a user-to-employee link: sub-category keys, the
 * employee reference and display fields, consent references with extra ids, message-broker
 * metadata, correlation ids, state, approval and audit fields, and the owning user id. Subclasses
 * build on it in two ways: UserEmployeeCommon binds entity navigations to these ids through
 * ForeignKey attributes, while the Dto class places short DTOs beside them, and the Model and
 * ShortDto classes add nothing. Most references are nullable Guids, so most links are optional.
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
    public abstract class UserEmployeeCommonBase : MainSubCategoryBaseEntity, IUserEmployee
    {
        #region IdentityKey

        /// <summary>
        /// Returns the same fixed constant for every instance and subclass; UserEmployerCommonBase
        /// returns a different one, so the two link types report distinct keys.
        /// </summary>
        public override int EntityKey { get { return 10710; } }   // IdentityKey

        #endregion IdentityKey

        #region Main

        /// <summary>
        /// A long rather than a Guid; it keys the SubcategoryType navigation in UserEmployeeCommon.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }  // Admin, Ceo, ...

        #endregion Main

        #region SubCategory

        // SubCategoryId (Inherited) // Admin, Superadmin

        #endregion SubCategory

        #region Sender

        public int EmployeeNo { get; set; }

        /// <summary>
        /// Key for the Employee navigation; null means no employee is linked.
        /// </summary>
        public Guid? EmployeeId { get; set; }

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
        /// ProposerId and ProposerKey have no navigation and are stored as plain values beside the
        /// consent key; the same id-plus-key pattern repeats for the transaction and object
        /// consents.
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
        /// Stored as a PostgreSQL jsonb column, so the whole dictionary goes into one field, and
        /// its values are untyped objects.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }
        /// <summary>
        /// These broker fields are plain columns; nothing in this class reads them or sends
        /// anything.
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
        /// Correlation ids are free values, apart from ActionId, EventId, ActivityId and
        /// ContractId, which also key the State navigations in UserEmployeeCommon.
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

        /// <summary>
        /// Non-nullable, so a new instance starts at 0 until it is set.
        /// </summary>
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
        /// Marked as generated on add, so when Version and SyncId are left at 0 the database
        /// supplies them on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)] public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)] public int SyncId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        #endregion Database

        #region FK

        /// <summary>
        /// Non-nullable here, unlike UserEmployerCommonBase.UserId, so an unset value is Guid.Empty
        /// rather than null.
        /// </summary>
        public Guid UserId { get; set; }

        #endregion FK
    }
}
