using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.DiaryManagement
{
    /// <summary>
    /// Shared column set for an employee leave record; the full and short transfer views and the
    /// model below all derive from it, so a property added here appears in every one of them.
    /// </summary>
    public abstract class EmployeeLeaveDetailCommonBase : MainSubCategoryBaseEntity, IEmployeeLeaveDetail
    {
        /// <summary>
        /// Holiday entities return this same key; anything that tells the two kinds apart by
        /// EntityKey cannot separate them while both hold this value.
        /// </summary>
        public override int EntityKey => 90202;//EmployeeLeaveDetailCommon
        public long? SubcategoryTypeId { get; set; }
        public Guid? CountryId { get; set; }
        public Guid? EmployerId { get; set; }
        public Guid? EmployeeId { get; set; }
        
        /// <summary>
        /// Flags here are nullable, so an unset value stays distinct from an explicit false and
        /// readers must handle all three states.
        /// </summary>
        public bool? IsRebateLeave { get; set; }
        /// <summary>
        /// Allow for reschedule if absence falls on a weekend or public holiday.
        /// </summary>
        public bool? IsMondayized { get; set; }
		public bool? IsBankHoliday { get; set; }
		public bool? IsNationalHoliday { get; set; }

        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }

        public bool? IsSchedule { get; set; } // Related
        public bool? IsRecurring { get; set; } // Child
        
        #region Affiliations
        public Guid? PrivacyPolicyId { get; set; }
        #region Proposer Affiliation
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public long? ProposerKey { get; set; }
        #endregion Proposer Affiliation

        #region Transaction Affiliation
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }
        #endregion Transaction Affiliation

        #region Object Affiliation
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }
        #endregion Object Affiliation
        #endregion Affiliations

        #region Geotag
        /// <summary>
        /// Stored as a jsonb column in PostgreSQL; the string must hold valid JSON or the write is
        /// rejected by the database.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string Route { get; set; }

        /// <summary>
        /// Npgsql point types map to native PostgreSQL geometric columns, which ties these
        /// properties to the Npgsql provider.
        /// </summary>
        public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }

        public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }

        public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }

        /// <summary>
        /// Stored as a line segment between two points, not as a numeric length.
        /// </summary>
        public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }

        public Guid? GeoLocationId { get; set; }
        #endregion Geotag

        #region Time
        /// <summary>
        /// StartDateTime and EndDateTime carry their own offset, while StartUtc and EndUtc hold the
        /// same span at UTC; code that changes one pair has to keep the other in step.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }

        public TimeSpan? TimeDuration { get; set; }

        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }

        /// <summary>
        /// At most 50 characters, enforced by validation and used as the column length.
        /// </summary>
        [StringLength(50)]
        public string TimeZoneId { get; set; }
        public bool IsAllDayEvent { get; set; }

        public DateTimeOffset? StartUtc { get; set; }

        public DateTimeOffset? EndUtc { get; set; }
        #endregion Time

        #region Mass Transit Routing Slip
        /// <summary>
        /// Serialized to jsonb; values are typed as dynamic, so what comes back after a read
        /// depends on the JSON serializer, not on the type originally stored.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, dynamic> ExtendedData { get; set; }  // Extended Data Properties
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }  // Message priority  
        public string ReplyToQueue { get; set; }   // Reply queue name  
        public bool? IsPersisted { get; set; }   // Persistent message flag  
        /// <summary>
        /// Unlike the offset-carrying times above, this is a plain DateTime, so its Kind decides
        /// how it lines up with a timestamptz column.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }  // Optional expiration time
        #endregion Mass Transit Routing Slip

        #region Correlation Affiliation
        public int? AccountingKey { get; set; }
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        #endregion Correlation Affiliation

        #region State Management
        /// <summary>
        /// Non-nullable, so a new record starts at 0 unless it is set.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        #endregion State Management

        #region Schedule Dimensions    
        /// <summary>
        /// Year is required and defaults to 0; the other schedule dimensions are optional.
        /// </summary>
        public int Year { get; set; }
        public int? DayOfYear { get; set; }
        public int? WeekOfYear { get; set; }
        public int? DayOfMonth { get; set; }
        public int? HourOfDay { get; set; }
        public int? MinOfHour { get; set; }
        public bool? IsUnavailable { get; set; }
        #endregion Schedule Dimensions 

        #region Scheduling Recurring
        public int? Interval { get; set; }
        public int? Occurrence { get; set; }
        public SchedulingFrequency? Frequency { get; set; }
        public string CronExpression { get; set; }
        public Month? MonthOfYear { get; set; }
        public DayOfWeek? DayOfWeek { get; set; }
        #endregion Scheduling Recurring

        #region Certification Rules
        public Certification Certification { get; set; } // Certification Required
        public bool? IsRequisite { get; set; } // FK Holiday
        #endregion Certification Rules

        #region Approval Endorsement
        public bool? IsApproved { get; set; }
        /// <summary>
        /// Plain DateTime, like ExpirationTime, so the Kind matters when it is stored as
        /// timestamptz.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        #endregion Approval Endorsement

        #region Data Lifecycle Management
        /// <summary>
        /// Version and SyncId are generated by the database on insert; values set in code before
        /// saving are not what gets stored.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; } = false;
        /// <summary>
        /// Non-nullable DateTime, so an unset value is DateTime.MinValue, not null.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; } = false;
        public bool IsDeltaServe { get; set; } = false;
        #endregion Data Lifecycle Management

        #region Entity Processing
        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
        #endregion Entity Processing
    }

    /// <summary>
    /// Full transfer view that pairs each foreign key id from the base with a short view of the
    /// related record; the ids and the nested objects can disagree if only one side is set.
    /// </summary>
    public class EmployeeLeaveDetailCommonDto : EmployeeLeaveDetailCommonBase
    {
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }

        public CalendarCommonShortDto Calendar { get; set; }

        #region Affiliations
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        #region Proposer Affiliation
        public ConsentCommonShortDto ProposerConsent { get; set; }
        #endregion Proposer Affiliation

        #region Transaction Affiliation
        public ConsentCommonShortDto TransactionConsent { get; set; }
        #endregion Transaction Affiliation
        
        #region Object Affiliation
        public ConsentCommonShortDto ObjectConsent { get; set; }
        #endregion Object Affiliation

        #endregion Affiliations

        #region Correlation Affiliation
        public StateManagement.ActionCommonShortDto Action { get; set; }
        public StateManagement.EventCommonShortDto Event { get; set; }
        public StateManagement.ActivityCommonShortDto Activity { get; set; }
        public StateManagement.ContractCommonShortDto Contract { get; set; }
        #endregion Correlation Affiliation

        #region State Management
        public StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
        public StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }
        #endregion State Management

        #region Approval Endorsement
        public EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }
        #endregion Approval Endorsement

        #region Entity Processing
        public EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }
        #endregion Entity Processing
    }

    /// <summary>
    /// Carries only the base columns, with no nested related records.
    /// </summary>
    public class EmployeeLeaveDetailCommonShortDto : EmployeeLeaveDetailCommonBase
    {

    }

    public class EmployeeLeaveDetailCommonModel : EmployeeLeaveDetailCommonBase
    {

    }
}
