using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.SportsManagement;

/// <summary>
/// Shared column set for the facility record; it mirrors the venue base but adds Thumbnail and the
/// Others flags and has no SportId.
/// </summary>
public abstract class GameVenueFacilityCommonBase : MainSubCategoryBaseEntity, IGameVenueFacility
{
    /// <summary>
    /// Fixed key for this record type; it must differ from the venue record's 20240.
    /// </summary>
    public override int EntityKey
    {
        get
        {
            return 20241;
        }
    }

    #region Authentication

    public long? SubcategoryTypeId { set; get; }

    #endregion

    #region Association

    public Guid? GameId { get; set; }
    /// <summary>
    /// Raw image bytes stored on the row, so every load of the record reads them unless the query
    /// leaves the column out.
    /// </summary>
    public byte[]? Thumbnail { get; set; }
    public Guid? FacilityConsentId { get; set; }
    /// <summary>
    /// Not nullable, so an unset count reads as zero.
    /// </summary>
    public int NumberOfFacility { get; set; }
    public Guid? FacilityId { get; set; }
    public bool? IsHired { get; set; }

    #endregion

    #region Image

    public long? LinkInId { get; set; }
    public long? LinkOutId { get; set; }
    public string? LinkingMessage { get; set; }
    public int? LinkingMessageLingoKey { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }

    #endregion

    #region Confidentiality

    public Guid? PrivacyPolicyId { get; set; }

    #endregion

    #region Affiliation

    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public long? ProposerKey { set; get; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public long? TransactionKey { set; get; }

    #endregion

    #region ObjectAffiliation

    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    public long? ObjectAffiliationKey { set; get; }

    #endregion

    #region FlexDataRoute

    /// <summary>
    /// jsonb column; the string must parse as JSON for the database to accept it.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// A segment between two points; a length has to be computed from its end points.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }

    #endregion

    #region Time

    /// <summary>
    /// DateTimeOffset (timestamptz) DateTimeOffset stores the date and time as UTC, 
    /// along with an offset indicating the time zone. When you retrieve a DateTimeOffset value, 
    /// it includes the time zone offset, allowing you to determine the time zone in which the 
    /// original value was captured. 
    /// When converting from DateTime to DateTimeOffset, the system assumes that the DateTime value is in 
    /// local time. If the DateTime is assumed to be UTC, you can use the overloaded constructor that 
    /// allows you to specify the offset explicitly.
    /// </summary>
    [DataType("timestamptz")]
    public DateTimeOffset? StartDateTime { get; set; }

    /// <summary>
    /// No check here keeps the end after StartDateTime.
    /// </summary>
    [DataType("timestamptz")]
    public DateTimeOffset? EndDateTime { get; set; }

    /// <summary>
    /// If not zero continue for specific number of minutes
    /// </summary>
    public TimeSpan? TimeDuration { get; set; } = TimeSpan.Zero;
    /// <summary>
    /// Specifies the maximum number of timeslots into which you want to divide 
    /// </summary>
    public int? NumberOfSlots { get; set; } = null;
    /// <summary>
    /// Specifies the maximum number of timeslots into which you want to divide 
    /// given time into for a specific day
    /// </summary>
    public int? NumberOfShifts { get; set; } = null;

    /// <summary>
    /// Represents the time zone ID (e.g., "America/New_York", "Europe/London").
    /// This ensures displayed times are correctly converted based on the user's time zone.
    /// You can check the list of time zone ID at 
    /// https://www.iana.org/time-zones
    /// </summary>
    public string TimeZoneId { get; set; } = TimeZoneInfo.Local.Id;

    /// <summary>
    /// Determines if the event spans the entire day.
    /// If true, only the date matters, and time is ignored.
    /// </summary>
    public bool IsAllDayEvent { set; get; } = false;

    /// <summary>
    /// Stores the UTC start time to ensure proper sorting across time zones.
    /// This ensures appointments are ordered correctly even when stored in different time zones.
    /// </summary>
    public DateTimeOffset? StartUtc { get; set; }

    /// <summary>
    /// Stores the UTC end time to help detect conflicts between appointments across time zones.
    /// This is useful for identifying overlapping appointments in different locations.
    /// </summary>
    public DateTimeOffset? EndUtc { get; set; }

    /// <summary>
    /// Mapped to jsonb; values come back as whatever the serializer produces for object.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

    #endregion

    #region CommonMassTransit

    public string? ExchangeName { set; get; }
    public string? RoutingKey { set; get; }
    /// <summary>
    /// A single string, so the listed headers have to be packed into it and unpacked by the reader.
    /// </summary>
    public string? Headers { set; get; } // MassTransit, MT-Fault-StackTrace, MT-Redelivery-Count, MT-Reason
    public string? MessageType { set; get; } // CommandName, EventName, FaultName, MessageTypeOfSubscriber
    /// <summary>
    /// Starts at zero instead of null.
    /// </summary>
    public int? Priority { get; set; } = 0;
    public string? ReplyToQueue { set; get; }
    /// <summary>
    /// True unless set otherwise.
    /// </summary>
    public bool? IsPersisted { get; set; } = true;
    /// <summary>
    /// Typed DateTime under a timestamptz marker, so the offset is not carried with the value.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { set; get; }
    public int? AccountingKey { get; set; }

    #endregion

    #region CorrelationNavigation

    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }

    #endregion

    #region Tracker

    public Guid? TrackingNumber { get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }

    /// <summary>
    /// Plain int, so zero stands for a record that never set a state.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }

    #endregion

    #region DimensionPreserve

    /// <summary>
    /// Not nullable, so an unset year is zero while the other date parts stay null.
    /// </summary>
    public int Year { set; get; }// “YYYY”
    public int? DayOfYear { set; get; }// “D” ToOADate
    public int? WeekOfYear { set; get; }
    public int? DayOfMonth { set; get; }
    public int? HourOfDay { set; get; }
    public int? MinOfHour { set; get; }
    public bool? IsUnavailable { set; get; }

    #endregion

    #region Scheduling

    public int? Interval { set; get; }// Interval
    public int? Occurrence { set; get; }// Recurring Frequency
    public SchedulingFrequency? Frequency { set; get; }// RecurringFreq from  DayDaily, FullWeek,  FullMonth, WeekMonth
    public string? CronExpression { set; get; }// Cron expression
    public Month? MonthOfYear { set; get; }// Yearly Recurring Frequency 
    public DayOfWeek? DayOfWeek { set; get; }// Weekly Recurring Frequency 

    #endregion

    #region Others

    /// <summary>
    /// Four independent nullable flags; nothing here stops several being true at once or all being
    /// null.
    /// </summary>
    public bool? IsAccount { get; set; }
    public bool? IsGoods { get; set; }
    public bool? IsService { get; set; }
    public bool? IsProduct { get; set; }

    #endregion

    #region Certification

    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }//  IsMandatory
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { set; get; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    #endregion

    #region Synchronization

    /// <summary>
    /// Assigned by the database; a value set in code before insert is replaced.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    /// <summary>
    /// Applies to SyncId below across the blank line.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]

    public int SyncId { get; set; }
    public bool IsBroadcast { set; get; } = false;
    /// <summary>
    /// No default, so an unset timestamp is DateTime.MinValue.
    /// </summary>
    public DateTime Timestamp { set; get; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { set; get; } = false;

    #endregion

    #region Registration

    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }

    #endregion
}
