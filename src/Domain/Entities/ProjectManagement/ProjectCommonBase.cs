using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.ProjectManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Contracts;
using Microsoft.EntityFrameworkCore;


namespace FenlaLin.Domain.Entities.ProjectManagement
{
    /// <summary>
    /// Every Project variant shares this Name, so all of them resolve to the logical type
    /// "Project".
    /// </summary>
    [Name("Project")]
    public abstract class ProjectCommonBase :
        MainSubCategoryBaseEntity, IProject
    {

        #region IKey

        /// <summary>
        /// 10101 is the fixed key that identifies Project entities; changing it would break any
        /// data that is tied to it.
        /// </summary>
        public override int EntityKey => 10101;

        #endregion IKey

        /// <summary>
        /// The key is nullable, so a project can exist with no subcategory type.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }


        #region IProject

        /// <summary>
        /// FK reference to Advisor (whose Project it is).
        /// </summary>
        public Guid? AdvisorId { get; set; }

        /// <summary>
        /// ProjectNo is filled by the database on insert, so any value set before saving is
        /// ignored.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ProjectNo { get; set; }

        /// <summary>
        /// Marks whether this Bidding or not.
        /// </summary>
        public bool? IsBidding { get; set; }

        /// <summary>
        /// If 'IsBidding', last date for Bidding.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? BiddingLastDate { get; set; }

        /// <summary>
        /// Marks whether this Outsourced or not.
        /// </summary>
        public bool? IsOutsourced { get; set; }

        /// <summary>
        /// Marks whether this Lead or not.
        /// </summary>
        public bool? IsLead { get; set; }

        /// <summary>
        /// Marks whether this Service is Banked or not.
        /// </summary>
        public bool? IsBanked { get; set; }

        /// <summary>
        /// FK to serviceHour. (1-* Relationship)
        /// </summary>
        public Guid? ServiceHourId { get; set; }

        /// <summary>
        /// FK To ClientConsent. (1-* Relationship)
        /// </summary>
        public Guid? ClientConsentId { get; set; }

        /// <summary>
        /// FK To Client. (1-* Relationship)
        /// </summary>
        public Guid? ClientId { get; set; }

        /// <summary>
        /// FK To ContractorConsent. (1-* Relationship)
        /// </summary>
        public Guid? ContractorConsentId { get; set; }

        /// <summary>
        /// FK To Contractor. (1-* Relationship)
        /// </summary>
        public Guid? ContractorId { get; set; }

        /// <summary>
        /// Max. number of attendees that can participate at a event. 
        /// </summary>
        public int MaxAttendees { get; set; }

        /// <summary>
        /// Min. number of attendees that can participate at a event.
        /// </summary>
        public int MinAttendees { get; set; }

        #endregion IProject


        #region IHaveIcon

        /// <summary>
        /// Icon may be null, and Infographic is an enum that still holds its default value when
        /// nothing is set.
        /// </summary>
        public string? Icon { get; set; }

        public InfographicType Infographic { get; set; }

        #endregion IHaveIcon


        #region Retrofitted
        // Must match the naming convention!!!

        /// <summary>
        /// Retrofitted 'PrivacyPolicyId' links to the PrivacyPolicy.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// Retrofitted 'Proposer' Consent - persisted into DB.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }

        /// <summary>
        /// Retrofitted 'ProposerId' links to the Proposing entity (Contact/AllFullTypes).
        /// </summary>
        public Guid? ProposerId { get; set; }

        /// <summary>
        /// FK To ProposerId Ext. (1-* Relationship)
        /// </summary>
        public long? ProposerKey { get; set; }

        /// <summary>
        /// Retrofitted 'Transaction' Consent - persisted into DB.
        /// </summary>
        public Guid? TransactionConsentId { get; set; }

        /// <summary>
        /// Retrofitted 'TransactionId' links to the Target entity (Contact/AllFullTypes).
        /// </summary>
        public Guid? TransactionId { get; set; }

        /// <summary>
        /// FK To TransactionId Ext. (1-* Relationship)
        /// </summary>
        public long? TransactionKey { get; set; }

        /// <summary>
        /// Retrofitted 'Object' Consent - persisted into DB.
        /// </summary>
        public Guid? ObjectConsentId { get; set; }

        /// <summary>
        /// Retrofitted 'ObjectId' links to the Target entity (Contact/AllFullTypes).
        /// </summary>
        public Guid? ObjectId { get; set; }

        /// <summary>
        /// FK To ObjectId Ext. (1-* Relationship)
        /// </summary>
        public long? ObjectAffiliationKey { get; set; }

        #endregion Retrofitted


        #region IHaveTimeDuration

        #region Dates

        /// <summary>
        /// The new modifier hides the base members of the same names, so code that uses a
        /// base-class reference reads the base values and not these.
        /// </summary>
        [DataType("timestamptz")]
        public new DateTimeOffset? StartDateTime { get; set; }

        [DataType("timestamptz")]
        public new DateTimeOffset? EndDateTime { get; set; }

        #endregion Dates
        #region Time
        /// <summary>
        /// TimeDuration also hides the base member, so the same hiding applies to it.
        /// </summary>
        public new TimeSpan? TimeDuration { get; set; }

        #endregion Time
        #endregion IHaveTimeDuration


        #region IHaveTime

        /// <summary>
        /// Both values are nullable; null means the count was not given, which is different from
        /// zero.
        /// </summary>
        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }

        #endregion IHaveTime


        #region ITimeZoneAware, IUtcSynchronized
        /// <summary>
        /// Timezone where the Event occurs (IANA or tzdb).
        /// Handles DST/DT automatically.
        /// </summary>
        public string? TimeZoneId { get; set; }

        /// <summary>
        /// All-day events default to false, so a new project is timed unless this is set.
        /// </summary>
        public bool IsAllDayEvent { get; set; } = false;

        /// <summary>
        /// StartUtc and EndUtc hold the canonical UTC instants; the local StartDateTime and
        /// EndDateTime are read against TimeZoneId.
        /// </summary>
        public DateTimeOffset? StartUtc { get; set; }   // Canonical UTC in DB
        public DateTimeOffset? EndUtc { get; set; }   // Canonical UTC in DB

        #endregion ITimeZoneAware, IUtcSynchronized


        #region IHaveFlex
        /// <summary>
        /// ExtendedData is stored as a PostgreSQL jsonb column, so its values must be
        /// JSON-serializable.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }
        #endregion IHaveFlex

        #region ITransit
        /// <summary>
        /// Exchange through which Messsage is Published.
        /// </summary>
        public string? ExchangeName { get; set; }

        /// <summary>
        /// RoutingKey to be Used in Publishment of Messsage.
        /// </summary>
        public string? RoutingKey { get; set; }

        /// <summary>
        /// Message Headers. Normally Populated by Context/Application.
        /// </summary>
        public string? Headers { get; set; }

        /// <summary>
        /// Message Type. Normally Populated by Context/Application.
        /// </summary>
        public string? MessageType { get; set; }

        /// <summary>
        /// Priority with Messages.
        /// 0 : Lowest
        /// 1 : Highest
        /// > 1 : Relative Importance
        /// </summary>
        public int? Priority { get; set; }

        /// <summary>
        /// Identifier for a reply queue, by which the Consumer can Response-Publish.
        /// </summary>
        public string? ReplyToQueue { get; set; } = null;

        /// <summary>
        /// Marks whether the Proposal is Allowed to remain Persistent
        /// until it meets it's 'ExpirationTime'
        /// </summary>
        public bool? IsPersisted { get; set; } = false;

        /// <summary>
        /// Explicit Validity of a Proposal.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; } = null;


        #endregion ITransit


        #region IAccountingAffiliation
        /// <summary>
        /// Accounting Identifier - Based on existing AccountingConstraint.
        /// </summary>
        public int? AccountingKey { get; set; }

        #endregion IAccountingAffiliation


        #region ICorrelation

        /// <summary>
        /// CorrelationId links the operations of one flow together, and ParentCorrelationId points
        /// to the flow that started it.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }

        #endregion ICorrelation


        #region ITrack
        /// <summary>
        /// TrackingNumber : Similar to a break-point.
        /// Operations are delimited by a TrackingNumber.
        /// </summary>
        public Guid? TrackingNumber { get; set; }

        #endregion ITrack


        #region IStateTransitionInfo

        /// <summary>
        /// These keys back the Action, Event, Activity and Contract navigations on the derived
        /// entities.
        /// </summary>
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// CurrentState is not nullable, so it reads 0 until it is assigned.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }


        public Guid? CurrentCommStatusId { get; set; }


        /// <summary>
        /// The four nullable flags are independent of each other; nothing here stops more than one
        /// being true.
        /// </summary>
        public bool? IsAccount { get; set; }
        public bool? IsGoods { get; set; }
        public bool? IsService { get; set; }
        public bool? IsProduct { get; set; }

        #region Approval 
        /// <summary>
        /// Certification is an enum that is never null, so it holds its default value when unset.
        /// </summary>
        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }

        /// <summary>
        /// ApprovedOn is stored as a timestamptz value.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        #endregion Approval 
        #endregion IStateTransitionInfo


        #region IVersion
        /// <summary>
        /// Version is generated by the database, so changes made in the application do not reach
        /// the stored value.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        #endregion IVersion

        #region IDataSynchronization
        #region Sync
        /// <summary>
        /// SyncId is also generated by the database when the row is inserted.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        #endregion Sync

        #region Broadcast
        /// <summary>
        /// Broadcast is off by default, so a new project is not broadcast unless this is set.
        /// </summary>
        public bool IsBroadcast { get; set; } = false;

        /// <summary>
        /// Timestamp is a plain DateTime that is not nullable, so it reads DateTime.MinValue until
        /// it is assigned.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }
        #endregion Broadcast        
        #endregion IDataSynchronization


        #region Audit Entries (Informative, but may be escalated to be of application concern!)

        /// <summary>
        /// Every audit key is nullable, so a record can be created with no user, employee or
        /// employer recorded.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

        #endregion enAudit
    }
}
