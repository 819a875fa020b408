/*
 * Declares the scalar fields shared by the project template entity and its DTO and model forms,
 * which derive from this abstract class. Here related records appear only as nullable ids and
 * keys. The entity adds the navigations that load them, and the DTO adds short objects under the
 * same names. Three integer fields are generated by the database, several dates carry a
 * timestamptz data type marker, and ExtendedData is stored as a jsonb document.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.ProjectManagement.Interface;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace FenlaLin.Domain.Entities.ProjectManagement
{
    public abstract class ProjectTemplateCommonBase : MainSubCategoryBaseEntity, IProjectTemplate
    {
        /// <summary>
        /// This constant overrides the base EntityKey, and SubProjectCommonBase returns a different
        /// value, so each of the two hierarchies reports its own key.
        /// </summary>
        public override int EntityKey => 10100;
        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Marked as a store-generated identity, so the database supplies the number on insert when
        /// the property is left at its default of 0.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ProjectTemplateNo { get; set; }

        public Guid? AdvisorId { get; set; }

        public bool? IsBidding { get; set; }

        /// <summary>
        /// Unlike StartDateTime and EndDateTime, this is a DateTime, so no offset is stored with
        /// the value.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? BiddingLastDate { get; set; }

        public bool? IsOutsourced { get; set; }

        public bool? IsLead { get; set; }

        public bool? IsBanked { get; set; }

        public Guid? ServiceHourId { get; set; }

        public Guid? ClientConsentId { get; set; }

        public Guid? ClientId { get; set; }

        public Guid? ContractorConsentId { get; set; }

        public Guid? ContractorId { get; set; }

        /// <summary>
        /// Both counts are non-nullable and default to 0, and nothing in this class checks that
        /// MinAttendees does not exceed MaxAttendees.
        /// </summary>
        public int MaxAttendees { get; set; }

        public int MinAttendees { get; set; }

        public string Icon { get; set; }

        public InfographicType Infographic { get; set; }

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
        /// The local start and end, the duration and the UTC pair below are independent properties
        /// with no derivation between them, so anyone changing the schedule must update each of
        /// them.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }

        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }

        public TimeSpan? TimeDuration { get; set; }

        public int? NumberOfSlots { get; set; }

        public int? NumberOfShifts { get; set; }

        public string TimeZoneId { get; set; }

        public bool IsAllDayEvent { get; set; }

        public DateTimeOffset? StartUtc { get; set; }

        public DateTimeOffset? EndUtc { get; set; }

        /// <summary>
        /// The column type is set to jsonb, so the whole string-keyed dictionary of untyped values
        /// is stored in a single column.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }

        /// <summary>
        /// The message routing settings are plain strings, and Headers is one string rather than a
        /// collection, so any structure inside it is up to its writer and reader.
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
        /// Version and SyncId are also store-generated identity values, filled by the database on
        /// insert in the same way as ProjectTemplateNo.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// These are the audit ids for the user, employee and employer who created and modified the
        /// record, and ProjectTemplateCommon attaches a navigation to each one.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }
}
