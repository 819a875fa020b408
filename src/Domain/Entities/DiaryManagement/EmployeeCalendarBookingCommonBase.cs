/*
 * Declares an abstract set of scalar fields for a calendar booking. It holds ids linking to a
 * service hour, an employee and a user, plus booking flags, attendee limits, location data, timing
 * and repeat fields, messaging fields, approval ids and audit ids. It follows the available-hour
 * base field for field in most places. It replaces the hour and leave totals with booking flags,
 * TimeFloat and attendee limits, and moves Year beside the other calendar parts. Every member is
 * an auto-property, so the class only fixes names and column mapping.
 */
using MassTransit;
using NpgsqlTypes;
using System;
using MassTransit.Topology;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.DiaryManagement
{
    /// <summary>
    /// Abstract, so only derived types are created. It declares no navigation properties, only the
    /// ids they would pair with.
    /// </summary>
    public abstract class EmployeeCalendarBookingCommonBase : MainSubCategoryBaseEntity, IEmployeeCalendarBooking
    {
        
        /// <summary>
        /// A fixed number that differs from the available-hour base's value, so the two record
        /// kinds can be told apart through EntityKey. NotMapped keeps it out of the table.
        /// </summary>
        [NotMapped]
        public override int EntityKey { get { return 90220; } }

        
        public Nullable<Int64> SubcategoryTypeId { get; set; }
        /// <summary>
        /// ServiceHourId, EmployeeId and UserId are independent nullable links, and nothing here
        /// requires any one of them to be set.
        /// </summary>
        public Nullable<Guid> ServiceHourId { get; set; }

        public Nullable<Guid> EmployeeId { get; set; }


        public Nullable<Guid> UserId { get; set; }
        public string? Message { get; set; }

        public Nullable<int> MessageLingoKey { get; set; }

        public Nullable<bool> IsDelivered { get; set; }

        public Nullable<bool> IsMessageRead { get; set; }


        public Nullable<bool> IsShiftSlot { get; set; }

        /// <summary>
        /// Unlike the durations elsewhere, this holds a point in time with its offset.
        /// </summary>
        [DataType("timestamptz")]
        public Nullable<DateTimeOffset> TimeFloat { get; set; }

        /// <summary>
        /// The flags from here to IsRemoteTask are nullable, so null stays distinct from false.
        /// IsFullDayBooking is separate from the non-nullable IsAllDayEvent below, and nothing
        /// keeps the two equal.
        /// </summary>
        public Nullable<bool> IsFullDayBooking { get; set; }

        public Nullable<bool> IsTimeSlotBlocked { get; set; }

        public Nullable<bool> IsLeave { get; set; }

        public Nullable<bool> IsOnEmergencyCall { get; set; }

        public Nullable<bool> IsLocationTracking { get; set; }

        public Nullable<bool> IsHoliday { get; set; }

        /// <summary>
        /// Both limits default to 0, and nothing here checks their order; for example, MinAttendees
        /// 5 with MaxAttendees 0 is accepted as set.
        /// </summary>
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }

        public Nullable<bool> IsMultitask { get; set; }

        public Nullable<bool> IsRemoteTask { get; set; }


        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }

        public Nullable<Guid> PrivacyPolicyId { get; set; }
        public Nullable<Guid> ProposerConsentId { get; set; }
        public Nullable<Guid> ProposerId { get; set; }
        public Nullable<Int64> ProposerKey { get; set; }
        public Nullable<Guid> TransactionConsentId { get; set; }
        public Nullable<Guid> TransactionId { get; set; }
        public Nullable<Int64> TransactionKey { get; set; }
        public Nullable<Guid> ObjectConsentId { get; set; }
        public Nullable<Guid> ObjectId { get; set; }
        public Nullable<Int64> ObjectAffiliationKey { get; set; }

        /// <summary>
        /// Raw text in a jsonb column; any non-null value must be valid JSON or the database
        /// rejects the write.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }

        // Start location
        public Nullable<NpgsqlPoint> StartLocation { get; set; }
        // Current location
        public Nullable<NpgsqlPoint> CurrentLocation { get; set; }
        // End location
        public Nullable<NpgsqlPoint> EndLocation { get; set; }
        // distance between two location
        public Nullable<NpgsqlLSeg> Distance { get; set; }
        public Nullable<Guid> GeoLocationId { get; set; }


        /// <summary>
        /// These offset-bearing times and StartUtc and EndUtc below are separate columns. Nothing
        /// converts between them using TimeZoneId, so a caller updating one pair must refresh the
        /// other.
        /// </summary>
        [DataType("timestamptz")]
        public Nullable<DateTimeOffset> StartDateTime { get; set; }

        [DataType("timestamptz")]
        public Nullable<DateTimeOffset> EndDateTime { get; set; }
        /// <summary>
        /// Not derived from the start and end; a 10:00 to 10:30 booking implies 30 minutes only if
        /// the caller sets it.
        /// </summary>
        public Nullable<TimeSpan> TimeDuration { get; set; }
        public Nullable<int> NumberOfSlots { get; set; }
        public Nullable<int> NumberOfShifts { get; set; }

        public string? TimeZoneId { get; set; }

        public bool IsAllDayEvent { get; set; }

        public Nullable<DateTimeOffset> StartUtc { get; set; }

        public Nullable<DateTimeOffset> EndUtc { get; set; }  


        /// <summary>
        /// Written by Npgsql as a JSON object in a jsonb column, so every value put in the
        /// dictionary must be JSON-serializable.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        /// <summary>
        /// Non-nullable, unlike RoutingKey, so EF Core maps it as a required column; ReplyToQueue
        /// is declared the same way.
        /// </summary>
        public string ExchangeName { get; set; }

        public string? RoutingKey { get; set; }

        public string? Headers { get; set; }

        public string? MessageType { get; set; }

        public Nullable<int> Priority { get; set; }
        public string ReplyToQueue { get; set; }

        public Nullable<bool> IsPersisted { get; set; }

        [DataType("timestamptz")]
        public Nullable<DateTime> ExpirationTime { get; set; }
        public Nullable<int> AccountingKey { get; set; }

        public Nullable<Guid> ParentCorrelationId { get; set; }

        public Nullable<Guid> CorrelationId { get; set; }

        // Public tracking number
        public Nullable<Guid> TrackingNumber { get; set; }


        public Nullable<Guid> ActionId { get; set; }
        public Nullable<Guid> EventId { get; set; }
        public Nullable<Guid> ActivityId { get; set; }
        public Nullable<Guid> ContractId { get; set; }
        /// <summary>
        /// A plain int kept apart from CurrentStatusId; nothing here keeps the two in step.
        /// </summary>
        public int CurrentState { get; set; }
        public Nullable<Guid> CurrentStatusId { get; set; }
        public Nullable<Guid> CurrentCommStatusId { get; set; }


        /// <summary>
        /// Non-nullable, so a new booking holds 0 here, while the finer calendar parts below stay
        /// null until set. None of them is computed from StartDateTime.
        /// </summary>
        public int Year { get; set; }
        public Nullable<int> DayOfYear { get; set; }
        public Nullable<int> WeekOfYear { get; set; }
        public Nullable<int> DayOfMonth { get; set; }
        public Nullable<int> HourOfDay { get; set; }
        public Nullable<int> MinOfHour { get; set; }

        public Nullable<bool> IsUnavailable { get; set; }


        public Nullable<int> Interval { get; set; }
        public Nullable<int> Occurrence { get; set; }
        public Nullable<SchedulingFrequency> Frequency { get; set; }
        public string? CronExpression { get; set; }

        public Nullable<Month> MonthOfYear { get; set; }
        /// <summary>
        /// Shares its name with the System.DayOfWeek enum, so derived code that means the enum in
        /// member access may need the full name.
        /// </summary>
        public Nullable<DayOfWeek> DayOfWeek { get; set; }



        public Certification Certification { get; set; }

        public Nullable<bool> IsRequisite { get; set; }


        /// <summary>
        /// Nothing here requires ApprovedOn or an approver id when IsApproved is true.
        /// </summary>
        public Nullable<bool> IsApproved { get; set; }
        [DataType("timestamptz")]
        public Nullable<DateTime> ApprovedOn { get; set; }
        public Nullable<Guid> ApprovedByEmployeeId { get; set; }
        public Nullable<Guid> ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Generated by the database on insert, so EF Core takes the stored value back after
        /// saving; SyncId is marked the same way.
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
        /// Create and modify audit ids each come in user, employee and employer variants, all
        /// nullable and unchecked here.
        /// </summary>
        public Nullable<Guid> CreatedByUserId { get; set; }

        public Nullable<Guid> ModifiedByUserId { get; set; }
        public Nullable<Guid> CreatedByEmployeeId { get; set; }

        public Nullable<Guid> CreatedByEmployerId { get; set; }
        public Nullable<Guid> ModifiedByEmployeeId { get; set; }

        
        public Nullable<Guid> ModifiedByEmployerId { get; set; }



    }
}
