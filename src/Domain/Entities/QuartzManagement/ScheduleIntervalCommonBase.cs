/*
 * Holds the shared fields of a schedule interval record, laid out like the schedule date base.
 * These are category and presentation data, consent and party keys, a jsonb extra-data bag,
 * routing, correlation, state, approval and synchronization fields. In place of calendar parts it
 * carries six nullable unit flags, from minute up to year. Being abstract, it is used only through
 * classes derived from it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using FenlaLin.Domain.Attributes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.QuartzManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.QuartzManagement
{
    public abstract class ScheduleIntervalCommonBase : MainSubCategoryBaseEntity, IScheduleInterval, IStateFul, IFlexDataRoute
    {
        /// <summary>
        /// Fixed key returned for every instance, distinct from the 29101 returned by
        /// ScheduleDateCommonBase.
        /// </summary>
        public override int EntityKey => 29102;


        #region Column

        public long? SubcategoryTypeId { get; set; }

        public string Icon { get; set; }

        public InfographicType Infographic { get; set; }

        
        //IScheduleInterval
        public bool? IsMinute { get; set; }
        /// <summary>
        /// Together with IsMinute, these are six independent nullable flags; nothing in this class
        /// ties them together, so any mix of true, false and unset can be stored.
        /// </summary>
        public bool? IsHour { get; set; }
        public bool? IsDay { get; set; }
        public bool? IsWeek { get; set; }
        public bool? IsMonth { get; set; }
        public bool? IsYear { get; set; }
        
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
        /// Stored in a single PostgreSQL jsonb column, so every key and value must be serializable
        /// to JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }


        //ITransitRoute

        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }

        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }


        //IMassTransitRoute
        public int? AccountingKey { get; set; }


        //ICorrelation
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }

        //ITrack
        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }        
        /// <summary>
        /// Non-nullable, so a new record starts in state 0 unless a value is assigned.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }



        /// <summary>
        /// Unlike the schedule date base, no calendar fields sit between status and approval here.
        /// Certification is non-nullable and defaults to its zero value.
        /// </summary>
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        //IDataSynchronization
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Version and SyncId are both marked as generated by the database on insert, so EF Core
        /// takes their stored values back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// The creator and the modifier are each kept three ways, as user, employee and employer
        /// keys, and all six are optional.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

        #endregion
        
        #region Custom code

        #endregion Custom code

    }
}
