/*
 * Declares the shared field set for a holiday mapping record. HolidayMapperCommonBase repeats the
 * columns of HolidayCommonBase: time range, geotag, recurrence, message routing, correlation,
 * approval and audit ids. It adds EmployerId and EmployeeId, so one record can tie holiday
 * scheduling data to an employer and an employee. It is abstract and declares no navigation
 * properties, so every related record is held only as a nullable id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.DiaryManagement
{
    /// <summary>
    /// Implements IHolidayMapper rather than IHoliday, so it is a separate type from
    /// HolidayCommonBase even though most members match by name and type.
    /// </summary>
    public abstract class HolidayMapperCommonBase : MainSubCategoryBaseEntity, IHolidayMapper
    {
        /// <summary>
        /// A fixed constant, one above the HolidayCommonBase key; the trailing comment names the
        /// concrete class.
        /// </summary>
        public override int EntityKey => 90203;//HolidayMapperCommon
        public long? SubcategoryTypeId { get; set; }
        public Guid? CountryId { get; set; }
        /// <summary>
        /// EmployerId and EmployeeId are nullable and independent. A record may name either, both
        /// or neither, and nothing here checks that they belong together.
        /// </summary>
        public Guid? EmployerId { get; set; }
        public Guid? EmployeeId { get; set; }
    
        /// <summary>
        /// Allow for reschedule if absence falls on a weekend or public holiday.
        /// </summary>
        public bool? IsMondayized { get; set; }
        /// <summary>
        /// These flags carry a Mapper suffix, so they do not share names with IsBankHoliday and
        /// IsNationalHoliday on HolidayCommonBase. Code that copies values between the two types by
        /// property name will skip them.
        /// </summary>
        public bool? IsBankHolidayMapper { get; set; }
        public bool? IsNationalHolidayMapper { get; set; }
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
        /// Route is stored as jsonb text and must be valid JSON; ExtendedData below uses the same
        /// column type.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string Route { get; set; }

        public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }

        public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }

        public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }

        /// <summary>
        /// Distance holds two endpoints as a line segment, not a scalar length.
        /// </summary>
        public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }

        public Guid? GeoLocationId { get; set; }
        #endregion Geotag

        #region Time
        /// <summary>
        /// Start and end keep their offsets. StartUtc, EndUtc and TimeDuration are set separately,
        /// and nothing here keeps them consistent with these values.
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
        #endregion Time

        #region Mass Transit Routing Slip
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
        /// ExpirationTime and ApprovedOn are DateTime, so they hold no offset, unlike the
        /// DateTimeOffset time fields.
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
        /// CurrentState and Year are non-nullable ints, so a new instance starts with both at 0.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        #endregion State Management

        #region Schedule Dimensions    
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
        /// <summary>
        /// The property is named like its type, System.DayOfWeek, which C# allows; the declaration
        /// still refers to the enum.
        /// </summary>
        public DayOfWeek? DayOfWeek { get; set; }
        #endregion Scheduling Recurring

        #region Certification Rules
        public Certification Certification { get; set; } // Certification Required
        public bool? IsRequisite { get; set; } // FK Holiday
        #endregion Certification Rules

        #region Approval Endorsement
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        #endregion Approval Endorsement

        #region Data Lifecycle Management
        /// <summary>
        /// The database generates these on insert, so a new instance can leave Version and SyncId
        /// at 0.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; } = false;
        /// <summary>
        /// Timestamp is not nullable, so its unset value is DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; } = false;
        public bool IsDeltaServe { get; set; } = false;
        #endregion Data Lifecycle Management

        #region Entity Processing
        /// <summary>
        /// Audit and approval ids have no navigations in this class, so from this type the related
        /// records are reachable only by id.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
        #endregion Entity Processing
    }
}
