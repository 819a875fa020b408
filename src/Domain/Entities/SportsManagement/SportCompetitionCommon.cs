/*
 * Models a competition held within a sport, with an abstract base of scalar columns and ids and an
 * entity subclass whose ForeignKey-bound navigations load the rows those ids point to. The base
 * mirrors the sport's consent, messaging, approval and audit fields, but it drops location and
 * attendee limits and adds a message, a registration deadline and a participant count. SportId is
 * the link back to a sport, and because the sport base implements ISport, a SportCommon entity can
 * fill the Sport navigation.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using FenlaLin.Domain.Attributes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.SportsManagement
{
    /// <summary>
    /// Common base for the competition shapes; like the sport base it has no logic apart from its
    /// constant key.
    /// </summary>
    public abstract class SportCompetitionCommonBase : MainSubCategoryBaseEntity, ISportCompetition
    {
        /// <summary>
        /// Constant key that differs from the sport base's 20200.
        /// </summary>
        public override int EntityKey => 20205;
        public long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Nullable, so a competition can exist without a sport; the Sport navigation binds to it.
        /// </summary>
        public Guid? SportId { get; set; }
        /// <summary>
        /// Generated by the database on insert, so it is known only after the row is saved.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SportCompetitionNo { get; set; }
        /// <summary>
        /// Text plus a numeric key; nothing here keeps the two in agreement.
        /// </summary>
        public string? Message { get; set; }
        public int? MessageLingoKey { get; set; }
        /// <summary>
        /// DateTime, while the start and end below are DateTimeOffset, and no check places the
        /// deadline before the start.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? RegistrationDeadLine { get; set; }
        /// <summary>
        /// Nullable and unrelated by code to any attendee limits on the linked sport.
        /// </summary>
        public int? NumberOfParticipants { get; set; }
        public string? Icon { get; set; }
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
        /// Local times, UTC copies and TimeZoneId are set independently; callers keep them
        /// consistent.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; } 
        [DataType("timestamptz")] 
        public DateTimeOffset? EndDateTime { get; set; } 
        public string? TimeZoneId { get; set; }
        public bool IsAllDayEvent { get; set; }
        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }
        /// <summary>
        /// Stored as jsonb, so each dictionary value must serialize to JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object?>? ExtendedData { get; set; } // Store flexible metadata as JSON
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; } // Optional: For message headers
        public string? MessageType { get; set; } // Optional: For message types
        public int? Priority { get; set; } // Optional: For message priority
        public string? ReplyToQueue { get; set; } // Optional: For replies
        public bool? IsPersisted { get; set; } // Optional: For durable delivery
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; } // Optional: For time-to-live (TTL)
        public int? AccountingKey { get; set; }
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// Defaults to 0 and is separate from the CurrentStatusId link.
        /// </summary>
        public Int32 CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Identity values are assigned only on insert, so Version and SyncId stay fixed through
        /// later updates.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable; unset it reads DateTime.MinValue.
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
    }
    /// <summary>
    /// Entity form; each navigation names the base property that holds its key.
    /// </summary>
    public class SportCompetitionCommon : SportCompetitionCommonBase
    {
        #region Navigational Properties
        [ForeignKey("SubcategoryTypeId")]	
        public SubCategoryCore? SubcategoryType { get; set; } // SubcategoryType Of SubCategory [SportType]

        /// <summary>
        /// The new modifier hides the inherited SubCategory, so base-typed references see the
        /// inherited member.
        /// </summary>
        [ForeignKey("SubcategoryId")]	
        public new SubCategoryCore? SubCategory { get; set; }

        /// <summary>
        /// Typed as ISport, so it can hold a SportCommon entity or any other ISport implementation.
        /// </summary>
        [ForeignKey("SportId")]
        public ISport? Sport { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>
        /// Three consent links use the same interface type, told apart only by their key property.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }

        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        /// <summary>
        /// Audit links cover users, employees and employers for both creation and modification,
        /// each nullable.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }

        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
        #endregion Navigational Properties
    }
}
