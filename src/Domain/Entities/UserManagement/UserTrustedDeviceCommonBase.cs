/*
 * Declares the abstract base for a trusted-device record. It builds on MainSubCategoryBaseEntity,
 * fixes the entity key at 10761 and adds a wide set of mostly nullable fields. These cover device
 * details, consent, proposer and transaction references, a time window, message routing data,
 * correlation ids, approval, versioning and audit by employee or employer. Every member is a plain
 * auto-property apart from the entity key. Nothing in the class keeps related fields in step, so
 * callers must set them together.
 */
using AutoMapper;
using MongoDB.Bson.Serialization.Attributes;
using NpgsqlTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.UserManagement
{
    public abstract class UserTrustedDeviceCommonBase : MainSubCategoryBaseEntity, IUserTrustedDevice
    {
        /// <summary>
        /// A getter-only override, so the key is 10761 for every instance.
        /// </summary>
        public override int EntityKey { get { return 10761; } }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public string MacAddress { get; set; }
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
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }
        public string TimeZoneId { get; set; }
        public bool IsAllDayEvent { get; set; }
        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        /// <summary>
        /// Headers are held as one string, not as a key/value map.
        /// </summary>
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        /// <summary>
        /// Nullable, so "not set" is kept apart from false.
        /// </summary>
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
        /// <summary>
        /// A bare int with no enum, defaulting to 0 when unset.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// Approval state, approval time and the approver ids are independent properties; setting
        /// IsApproved does not fill ApprovedOn.
        /// </summary>
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast{ get; set; }
        /// <summary>
        /// Non-nullable, so an unset timestamp reads as DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        /// <summary>
        /// UserId is the only non-nullable reference to another record here; every other link may
        /// be absent.
        /// </summary>
        public Guid UserId { get; set; }
    }
}
