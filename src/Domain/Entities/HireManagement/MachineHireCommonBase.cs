/*
 * Declares the abstract base for machine hire records: a booking of a machine described by
 * schedule, location, recurrence and message-routing columns. It also carries consent, tracker,
 * approval, synchronization and audit columns like the insurance base in this namespace. It holds
 * only scalar values, and derived types inherit EntityKey 19605, which differs from the insurance
 * base's 19623. Most properties carry Json.NET presence and order settings plus a display label,
 * so the JSON contract lives in attributes rather than code. Time appears in several forms: start
 * and end offsets, UTC start and end, a duration, calendar parts and a cron-style recurrence.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Npgsql;
using Newtonsoft.Json;
using NpgsqlTypes;
using Newtonsoft.Json.Linq;

using FenlaLin.Extensions;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CompanyManagement;
using FenlaLin.Domain.Entities.HireManagement.Interface;

using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.CompanyManagement.Interface;


namespace FenlaLin.Domain.Entities.HireManagement
{
    /// <summary>
    /// Base class for all machine hire common entities.
    /// </summary>
    public abstract class MachineHireCommonBase : MainSubCategoryBaseEntity, IMachineHire
    {
        // This value must remain unique across all entities to ensure correct state filtering and execution in queries.
        public override int EntityKey => 19605;

        // Additional Base Entity Properties
        [JsonProperty(Order = 1, PropertyName = "SubcategoryTypeId", Required = Required.Always), Label("Sub Category Type Identifier")]
        public long? SubcategoryTypeId { get; set; }
        // BusinessDomain Properties
        
        [JsonProperty(Order = 9, PropertyName = "MachineHireNo", Required = Required.Always), Label("MachineHire No")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int MachineHireNo { get; set; }
        /// <summary>
        /// The hired machine; Required.Always means JSON must give a non-null Guid even though the
        /// C# type is nullable.
        /// </summary>
        [JsonProperty(Order = 12, PropertyName = "MachineId", Required = Required.Always), Label("Machine Identifier")]
        public Guid? MachineId { get; set; }
        /// <summary>
        /// Booking entry this hire belongs to; it must be non-null in JSON.
        /// </summary>
        [JsonProperty(Order = 21, PropertyName = "BusinessDiaryBookingId", Required = Required.Always), Label("Business Diary Booking Identifier")]
        public Guid? BusinessDiaryBookingId { get; set; }
        /// <summary>
        /// DateTimeOffset keeps the offset alongside the instant. DataType tags it timestamptz, and
        /// ConvertorDateTimeToUTC handles it during JSON reads and writes.
        /// </summary>
        [JsonProperty(Order = 23, PropertyName = "UTCTimeOffsets", Required = Required.Always), Label("UTC Time Offsets"), DataType("timestamptz"), JsonConverter(typeof(ConvertorDateTimeToUTC))]
        public DateTimeOffset? UTCTimeOffsets { get; set; }
        /// <summary>
        /// Nullable flag whose JSON value must still be true or false.
        /// </summary>
        [JsonProperty(Order = 29, PropertyName = "IsFullDayBooking", Required = Required.Always), Label("Is Full Day Booking?")]
        public bool? IsFullDayBooking { get; set; }
        /// <summary>
        /// Same presence rule as IsFullDayBooking.
        /// </summary>
        [JsonProperty(Order = 30, PropertyName = "IsTimeSlotBlock", Required = Required.Always), Label("Is Time Slot Block?")]
        public bool? IsTimeSlotBlock { get; set; }
        /// <summary>
        /// Same presence rule as IsFullDayBooking.
        /// </summary>
        [JsonProperty(Order = 31, PropertyName = "IsTransitHub", Required = Required.Always), Label("Is Transit Hub?")]
        public bool? IsTransitHub { get; set; }
        /// <summary>
        /// Same presence rule as IsFullDayBooking.
        /// </summary>
        [JsonProperty(Order = 32, PropertyName = "IsLocationTracking", Required = Required.Always), Label("Is Location Tracking?")]
        public bool? IsLocationTracking { get; set; }
        /// <summary>
        /// Seller id; required and non-null in JSON.
        /// </summary>
        [JsonProperty(Order = 43, PropertyName = "SellerId", Required = Required.Always), Label("Seller Identifier")]
        public Guid? SellerId { get; set; }
        /// <summary>
        /// Consent record paired with ReservationPartyId below.
        /// </summary>
        [JsonProperty(Order = 48, PropertyName = "ReservationPartyConsentId", Required = Required.Always), Label("ReservationParty Consent Identifier")]
        public Guid? ReservationPartyConsentId { get; set; }
        /// <summary>
        /// Party making the reservation; required and non-null in JSON.
        /// </summary>
        [JsonProperty(Order = 49, PropertyName = "ReservationPartyId", Required = Required.Always), Label("ReservationParty Identifier")]
        public Guid? ReservationPartyId { get; set; }
        /// <summary>
        /// Range rejects negatives during validation, so -1 fails and 0 passes. JsonRequired and
        /// Required.Always make the key mandatory. This bound is not checked against MinAttendees.
        /// </summary>
        [Range(0, int.MaxValue), JsonProperty(Order = 61, PropertyName = "MaxAttendees", Required = Required.Always), JsonRequired, Display(Prompt = "0"), Label("Maximum Attendees")]
        public int MaxAttendees { get; set; }
        /// <summary>
        /// Same range and presence rules as MaxAttendees.
        /// </summary>
        [Range(0, int.MaxValue), JsonProperty(Order = 62, PropertyName = "MinAttendees", Required = Required.Always), JsonRequired, Display(Prompt = "0"), Label("Minimum Attendees")]
        public int MinAttendees { get; set; }
        /// <summary>
        /// Nullable flag that JSON must still supply as true or false.
        /// </summary>
        [JsonProperty(Order = 63, PropertyName = "IsMultitask", Required = Required.Always), Label("Is Multitask?")]
        public bool? IsMultitask { get; set; }
        /// <summary>
        /// Same presence rule as IsMultitask.
        /// </summary>
        [JsonProperty(Order = 64, PropertyName = "IsRemoteTask", Required = Required.Always), Label("Is Remote Task?")]
        public bool? IsRemoteTask { get; set; }
        /// <summary>
        /// Limited to 255 characters, so a 256-character value fails validation.
        /// </summary>
        [JsonProperty(Order = 78, PropertyName = "Icon", Required = Required.Always), Label("Icon"), StringLength(maximumLength: 255)]
        public string Icon { get; set; }
        /// <summary>
        /// Non-nullable enum, so it holds the zero value until set.
        /// </summary>
        [JsonProperty(Order = 79, PropertyName = "Infographic", Required = Required.Always), Label("Infographic")]
        public InfographicType Infographic { get; set; }

        // Additional Machine Hire Properties
        
        [JsonProperty(Order = 65, PropertyName = "IsObjectScheduler", Required = Required.Always), Label("Is Object Scheduler?")]
        public bool? IsObjectScheduler { get; set; }
        /// <summary>
        /// Recurrence flag; the recurrence details are in the interval, frequency and cron fields
        /// further down.
        /// </summary>
        [JsonProperty(Order = 66, PropertyName = "IsRecurring", Required = Required.Always), Label("Is Recurring?")]
        public bool? IsRecurring { get; set; }
        /// <summary>
        /// Required flag in JSON.
        /// </summary>
        [JsonProperty(Order = 67, PropertyName = "IsTask", Required = Required.Always), Label("Is Task?")]
        public bool? IsTask { get; set; }

        // ReferenceConsentPolicy Properties

        [JsonProperty(Order = 55, PropertyName = "PrivacyPolicyId", Required = Required.Always), Label("Privacy Policy Identifier")]
        public Guid? PrivacyPolicyId { get; set; }
        /// <summary>
        /// Consent record for the proposer.
        /// </summary>
        [JsonProperty(Order = 56, PropertyName = "ProposerConsentId", Required = Required.Always), Label("Proposer Consent Identifier")]
        public Guid? ProposerConsentId { get; set; }
        /// <summary>
        /// Guid identity of the proposer; ProposerKey below is a separate long column.
        /// </summary>
        [JsonProperty(Order = 57, PropertyName = "ProposerId", Required = Required.Always), Label("Proposer Identifier")]
        public Guid? ProposerId { get; set; }
        /// <summary>
        /// No JsonProperty attribute, so no Required rule or Order is set for it.
        /// </summary>
        public long? ProposerKey { get; set; }
        /// <summary>
        /// Consent record for the transaction.
        /// </summary>
        [JsonProperty(Order = 58, PropertyName = "TransactionConsentId", Required = Required.Always), Label("Transaction Consent Identifier")]
        public Guid? TransactionConsentId { get; set; }
        /// <summary>
        /// TransactionKey below is the separate long companion.
        /// </summary>
        [JsonProperty(Order = 59, PropertyName = "TransactionId", Required = Required.Always), Label("Transaction Identifier")]
        public Guid? TransactionId { get; set; }
        /// <summary>
        /// Unattributed like ProposerKey.
        /// </summary>
        public long? TransactionKey { get; set; }
        /// <summary>
        /// Consent record for the object party.
        /// </summary>
        [JsonProperty(Order = 60, PropertyName = "ObjectConsentId", Required = Required.Always), Label("Object Consent Identifier")]
        public Guid? ObjectConsentId { get; set; }
        /// <summary>
        /// Object id; its long companion below is named ObjectAffiliationKey.
        /// </summary>
        [JsonProperty(Order = 61, PropertyName = "ObjectId", Required = Required.Always), Label("Object Identifier")]
        public Guid? ObjectId { get; set; }
        /// <summary>
        /// Unattributed long column.
        /// </summary>
        public long? ObjectAffiliationKey { get; set; }

        /// <summary>
        /// A string mapped to jsonb, so PostgreSQL parses the text on write and rejects anything
        /// that is not valid JSON when the row is saved.
        /// </summary>
        [JsonProperty(Order = 80, PropertyName = "Route", Required = Required.Always), Label("Route"), Column(TypeName = "jsonb")]
        public string Route { get; set; }
        /// <summary>
        /// A PostgreSQL point, an x and y pair. The nullable struct allows null in C#, but
        /// Required.Always demands a value in JSON.
        /// </summary>
        [JsonProperty(Order = 81, PropertyName = "StartLocation", Required = Required.Always), Label("Start Location")]
        public NpgsqlPoint? StartLocation { get; set; }
        /// <summary>
        /// Same point type and rules as StartLocation; updating it does not change the start or end
        /// points.
        /// </summary>
        [JsonProperty(Order = 82, PropertyName = "CurrentLocation", Required = Required.Always), Label("Current Location")]
        public NpgsqlPoint? CurrentLocation { get; set; }
        /// <summary>
        /// Same point type and rules as StartLocation.
        /// </summary>
        [JsonProperty(Order = 83, PropertyName = "EndLocation", Required = Required.Always), Label("End Location")]
        public NpgsqlPoint? EndLocation { get; set; }
        /// <summary>
        /// A PostgreSQL line segment given by two endpoints. No length is stored or computed here,
        /// so a numeric distance must be derived from those endpoints.
        /// </summary>
        [JsonProperty(Order = 84, PropertyName = "Distance", Required = Required.Always), Label("Distance")]
        public NpgsqlLSeg? Distance { get; set; }
        /// <summary>
        /// Location id; required and non-null in JSON.
        /// </summary>
        [JsonProperty(Order = 86, PropertyName = "GeoLocationId", Required = Required.Always), Label("LocationId")]
        public Guid? GeoLocationId { get; set; }
        /// <summary>
        /// Offset-aware start of the hire, converted through ConvertorDateTimeToUTC in JSON.
        /// </summary>
        [JsonProperty(Order = 87, PropertyName = "StartDateTime", Required = Required.Always), Label("Start DateTime"), DataType("timestamptz"), JsonConverter(typeof(ConvertorDateTimeToUTC))]
        public DateTimeOffset? StartDateTime { get; set; }
        /// <summary>
        /// No check here keeps EndDateTime after StartDateTime.
        /// </summary>
        [JsonProperty(Order = 88, PropertyName = "EndDateTime", Required = Required.Always), Label("End DateTime"), DataType("timestamptz"), JsonConverter(typeof(ConvertorDateTimeToUTC))]
        public DateTimeOffset? EndDateTime { get; set; }
        /// <summary>
        /// Nothing here ties the duration to the start and end values. A 09:00 to 11:30 hire shows
        /// 2h30m only if whatever writes it sets that value.
        /// </summary>
        [JsonProperty(Order = 89, PropertyName = "TimeDuration", Required = Required.Always), Label("Time Duration"), TimeSpanJsonConvertor]
        public TimeSpan? TimeDuration { get; set; }
        /// <summary>
        /// Nullable count that JSON must supply as a number.
        /// </summary>
        [JsonProperty(Order = 90, PropertyName = "NumberOfSlots", Required = Required.Always), Label("Number Of Slots")]
        public int? NumberOfSlots { get; set; }
        /// <summary>
        /// Same presence rule as NumberOfSlots.
        /// </summary>
        [JsonProperty(Order = 91, PropertyName = "NumberOfShifts", Required = Required.Always), Label("Number Of Shifts")]
        public int? NumberOfShifts { get; set; }

        // ScheduleDate Properties

        [JsonProperty(Order = 92, PropertyName = "TimeZoneId", Required = Required.Always), Label("IANA Time Zone Identifier")]
        public string TimeZoneId { set; get; }
        /// <summary>
        /// Plain bool that must be present in JSON; it starts false.
        /// </summary>
        [JsonProperty(Order = 93, PropertyName = "IsAllDayEvent", Required = Required.Always), Label("Is All Day Event?")]
        public bool IsAllDayEvent { set; get; }
        /// <summary>
        /// UTC start, separate from StartDateTime, with the same converter.
        /// </summary>
        [JsonProperty(Order = 94, PropertyName = "StartUtc", Required = Required.Always), Label("Start UTC"), DataType("timestamptz"), JsonConverter(typeof(ConvertorDateTimeToUTC))]
        public DateTimeOffset? StartUtc { get; set; }
        /// <summary>
        /// UTC end; nothing here checks it against StartUtc.
        /// </summary>
        [JsonProperty(Order = 95, PropertyName = "EndUtc", Required = Required.Always), Label("End UTC"), DataType("timestamptz"), JsonConverter(typeof(ConvertorDateTimeToUTC))]
        public DateTimeOffset? EndUtc { get; set; }

        /// <summary>
        /// A jsonb dictionary stored as one JSON document; values typed object do not keep their
        /// original classes when read back.
        /// </summary>
        [JsonProperty(Order = 96, PropertyName = "ExtendedData", Required = Required.Always), Label("Extended Data"), Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }

        // TransitRoute Properties

        [JsonProperty(Order = 36, PropertyName = "ExchangeName", Required = Required.Always), Label("Exchange Name"), StringLength(maximumLength: 255)]
        public string ExchangeName { get; set; }
        /// <summary>
        /// Limited to 255 characters.
        /// </summary>
        [JsonProperty(Order = 37, PropertyName = "RoutingKey", Required = Required.Always), Label("Routing Key"), StringLength(maximumLength: 255)]
        public string RoutingKey { get; set; }
        /// <summary>
        /// One string of up to 255 characters, so several headers must be packed into it by the
        /// writer.
        /// </summary>
        [JsonProperty(Order = 38, PropertyName = "Headers", Required = Required.Always), Label("Header"), StringLength(maximumLength: 255)]
        public string Headers { get; set; }

        // MassTransitRoute Properties

        [JsonProperty(Order = 42, PropertyName = "MessageType", Required = Required.Always), Label("Message Type"), StringLength(maximumLength: 255)]
        public string MessageType { get; set; }
        /// <summary>
        /// Nullable int whose JSON value must be a number.
        /// </summary>
        [JsonProperty(Order = 43, PropertyName = "Priority", Required = Required.Always), Label("Priority")]
        public int? Priority { get; set; }
        /// <summary>
        /// Queue name up to 255 characters.
        /// </summary>
        [JsonProperty(Order = 44, PropertyName = "ReplyToQueue", Required = Required.Always), Label("Reply To Queue"), StringLength(maximumLength: 255)]
        public string ReplyToQueue { get; set; }
        /// <summary>
        /// JSON must give true or false.
        /// </summary>
        [JsonProperty(Order = 45, PropertyName = "IsPersisted", Required = Required.Always), Label("Is Persisted?")]
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// Nullable DateTime that passes through ConvertorDateTimeToUTC in JSON.
        /// </summary>
        [JsonProperty(Order = 46, PropertyName = "ExpirationTime", Required = Required.Always), Label("Expiration Time"), DataType("timestamptz"), JsonConverter(typeof(ConvertorDateTimeToUTC))]
        public DateTime? ExpirationTime { get; set; }

        // Tracker Properties

        [JsonProperty(Order = 18, PropertyName = "AccountingKey", Required = Required.AllowNull), Label("Accounting Key"),
            Column("AccountingKey")]
        public int? AccountingKey { get; set; }
        /// <summary>
        /// AllowNull: the key must be present, but a record without a parent may send null.
        /// </summary>
        [JsonProperty(Order = 19, PropertyName = "ParentCorrelationId", Required = Required.AllowNull), Label("Parent Correlation Identifier")]
        public Guid? ParentCorrelationId { get; set; }
        /// <summary>
        /// Required and non-null in JSON.
        /// </summary>
        [JsonProperty(Order = 20, PropertyName = "CorrelationId", Required = Required.Always), Label("Correlation Identifier")]
        public Guid? CorrelationId { get; set; }
        /// <summary>
        /// A Guid despite its name, so it cannot hold formatted numeric text.
        /// </summary>
        [JsonProperty(Order = 21, PropertyName = "TrackingNumber", Required = Required.Always), Label("Tracking Number")]
        public Guid? TrackingNumber { get; set; }
        /// <summary>
        /// Action id; required and non-null in JSON.
        /// </summary>
        [JsonProperty(Order = 22, PropertyName = "ActionId", Required = Required.Always), Label("Action Identifier")]
        public Guid? ActionId { get; set; }
        /// <summary>
        /// Event id; required and non-null in JSON.
        /// </summary>
        [JsonProperty(Order = 23, PropertyName = "EventId", Required = Required.Always), Label("Event Identifier")]
        public Guid? EventId { get; set; }
        /// <summary>
        /// Activity id; required and non-null in JSON.
        /// </summary>
        [JsonProperty(Order = 24, PropertyName = "ActivityId", Required = Required.Always), Label("Activity Identifier")]
        public Guid? ActivityId { get; set; }
        /// <summary>
        /// Contract id; required and non-null in JSON.
        /// </summary>
        [JsonProperty(Order = 25, PropertyName = "ContractId", Required = Required.Always), Label("Contract Identifier")]
        public Guid? ContractId { get; set; }
        /// <summary>
        /// Non-nullable int that starts at 0 until set.
        /// </summary>
        [JsonProperty(Order = 26, PropertyName = "CurrentState", Required = Required.Always), Label("Current State")]
        public int CurrentState { get; set; }
        /// <summary>
        /// Status id; required and non-null in JSON.
        /// </summary>
        [JsonProperty(Order = 27, PropertyName = "CurrentStatusId", Required = Required.Always), Label("Current Status Identifier")]
        public Guid? CurrentStatusId { get; set; }
        /// <summary>
        /// Communication status id; required and non-null in JSON.
        /// </summary>
        [JsonProperty(Order = 28, PropertyName = "CurrentCommStatusId", Required = Required.Always), Label("Current Communication Status Identifier")]
        public Guid? CurrentCommStatusId { get; set; }

        // ScheduleDate Properties
        
        [JsonProperty(Order = 65, PropertyName = "Year", Required = Required.Always), Label("Year")]
        public int Year { get; set; }
        /// <summary>
        /// Year is a non-nullable int that starts at 0, while the calendar parts below are
        /// nullable. No range check is applied, so a DayOfYear of 400 passes.
        /// </summary>
        [JsonProperty(Order = 66, PropertyName = "DayOfYear", Required = Required.Always), Label("Day Of Year")]
        public int? DayOfYear { get; set; }
        /// <summary>
        /// Not range-checked here.
        /// </summary>
        [JsonProperty(Order = 67, PropertyName = "WeekOfYear", Required = Required.Always), Label("Week Of Year")]
        public int? WeekOfYear { get; set; }
        /// <summary>
        /// Not range-checked here.
        /// </summary>
        [JsonProperty(Order = 68, PropertyName = "DayOfMonth", Required = Required.Always), Label("Day Of Month")]
        public int? DayOfMonth { get; set; }
        /// <summary>
        /// Not range-checked here, so 25 is accepted.
        /// </summary>
        [JsonProperty(Order = 69, PropertyName = "HourOfDay", Required = Required.Always), Label("Hour Of Day")]
        public int? HourOfDay { get; set; }
        /// <summary>
        /// Not range-checked here.
        /// </summary>
        [JsonProperty(Order = 70, PropertyName = "MinOfHour", Required = Required.Always), Label("Min Of Hour")]
        public int? MinOfHour { get; set; }
        /// <summary>
        /// Nullable flag that JSON must supply.
        /// </summary>
        [JsonProperty(Order = 71, PropertyName = "IsUnavailable", Required = Required.Always), Label("Is Unavailable?")]
        public bool? IsUnavailable { get; set; }

        // TimeUnitInterval Properties

        [JsonProperty(Order = 90, PropertyName = "Interval", Required = Required.Always), Label("Interval")]
        public int? Interval { get; set; }
        /// <summary>
        /// Nullable count used with Interval and Frequency; no relation between them is enforced
        /// here.
        /// </summary>
        [JsonProperty(Order = 91, PropertyName = "Occurrence", Required = Required.Always), Label("Occurrence")]
        public int? Occurrence { get; set; }
        /// <summary>
        /// Nullable enum, but JSON must still supply a non-null value.
        /// </summary>
        [JsonProperty(Order = 92, PropertyName = "Frequency", Required = Required.Always), Label("SchedulingFrequency")]
        public SchedulingFrequency? Frequency { get; set; }
        /// <summary>
        /// Free text with no length limit or syntax check in this class.
        /// </summary>
        [JsonProperty(Order = 93, PropertyName = "CronExpression", Required = Required.Always), Label("Cron Expression")]
        public string CronExpression { get; set; }
        /// <summary>
        /// Nullable Month enum.
        /// </summary>
        [JsonProperty(Order = 94, PropertyName = "MonthOfYear", Required = Required.Always), Label("Month Of Year")]
        public Month? MonthOfYear { get; set; }
        /// <summary>
        /// Typed System.DayOfWeek; the property shares the type's name, which C# allows.
        /// </summary>
        [JsonProperty(Order = 95, PropertyName = "DayOfWeek", Required = Required.Always), Label("Day Of Week")]
        public DayOfWeek? DayOfWeek { get; set; }

        // PrimaryDecisionBox Properties

        [JsonProperty(Order = 44, PropertyName = "IsAccount", Required = Required.Always), Label("Is Account?")]
        public bool? IsAccount { get; set; }
        /// <summary>
        /// Same presence rule as IsAccount.
        /// </summary>
        [JsonProperty(Order = 45, PropertyName = "IsGoods", Required = Required.Always), Label("Is Goods?")]
        public bool? IsGoods { get; set; }
        /// <summary>
        /// Same presence rule as IsAccount.
        /// </summary>
        [JsonProperty(Order = 46, PropertyName = "IsService", Required = Required.Always), Label("Is Service?")]
        public bool? IsService { get; set; }
        /// <summary>
        /// Carries no JSON attributes, so no Required rule or Order is set for it.
        /// </summary>
        public bool? IsProduct { get; set; }

        // StateFul Properties

        [JsonProperty(Order = 108, PropertyName = "Certification", Required = Required.Always), Label("Certification")]
        public Certification Certification { get; set; }
        /// <summary>
        /// Nullable flag that JSON must still supply.
        /// </summary>
        [JsonProperty(Order = 80, PropertyName = "IsRequisite", Required = Required.Always), Label("Is Requisite?")]
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// AllowNull: an undecided record may send null; the approval time and approver ids below
        /// follow the same rule.
        /// </summary>
        [JsonProperty(Order = 108, PropertyName = "IsApproved", Required = Required.AllowNull), Label("Is Approved?")]
        public bool? IsApproved { get; set; }
        /// <summary>
        /// Stays null until an approval time is recorded.
        /// </summary>
        [JsonProperty(Order = 109, PropertyName = "ApprovedOn", Required = Required.AllowNull), Label("Approved On"), DataType("timestamptz"), JsonConverter(typeof(ConvertorDateTimeToUTC))]
        public DateTime? ApprovedOn { get; set; }
        /// <summary>
        /// May be null when there is no approver.
        /// </summary>
        [JsonProperty(Order = 110, PropertyName = "ApprovedByEmployeeId", Required = Required.AllowNull), Label("Approved By Employee Identifier")]
        public Guid? ApprovedByEmployeeId { get; set; }
        /// <summary>
        /// May be null when there is no approver.
        /// </summary>
        [JsonProperty(Order = 111, PropertyName = "ApprovedByEmployerId", Required = Required.AllowNull), Label("Approved By Employer Identifier")]
        public Guid? ApprovedByEmployerId { get; set; }

        // Record Tracking - Synchronization Properties

        [JsonProperty(PropertyName = "Version", Required = Required.Always), DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /// <summary>
        /// The database assigns this value when the row is added, like Version.
        /// </summary>
        [JsonProperty(PropertyName = "SyncId", Required = Required.Always), DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// Optional in JSON; an absent key leaves it false.
        /// </summary>
        [JsonProperty(PropertyName = "IsBroadcast", Required = Required.Default)]
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// If the key is missing it stays DateTime.MinValue; no converter is attached.
        /// </summary>
        [JsonProperty(PropertyName = "Timestamp", Required = Required.Default)]
        public DateTime Timestamp { get; set; }
        /// <summary>
        /// Required.Always, unlike the optional sync flags around it.
        /// </summary>
        [JsonProperty(PropertyName = "IsDownload", Required = Required.Always)]
        public bool IsDownload { get; set; }
        /// <summary>
        /// Optional in JSON; an absent key leaves it false.
        /// </summary>
        [JsonProperty(PropertyName = "IsDeltaServe", Required = Required.Default)]
        public bool IsDeltaServe { get; set; }
        
        // Audit-Trails Properties

        [JsonProperty(Order = 112, PropertyName = "CreatedByUserId", Required = Required.Always), Label("Created By User Identifier")]
        public Guid? CreatedByUserId { get; set; }
        /// <summary>
        /// May be null for a record that was never modified.
        /// </summary>
        [JsonProperty(Order = 113, PropertyName = "ModifiedByUserId", Required = Required.AllowNull), Label("Modified By User Identifier")]
        public Guid? ModifiedByUserId { get; set; }
        /// <summary>
        /// Required and non-null in JSON.
        /// </summary>
        [JsonProperty(Order = 122, PropertyName = "CreatedByEmployeeId", Required = Required.Always), Label("Created By Employee Identifier")]
        public Guid? CreatedByEmployeeId { get; set; }
        /// <summary>
        /// Required and non-null in JSON.
        /// </summary>
        [JsonProperty(Order = 123, PropertyName = "CreatedByEmployerId", Required = Required.Always), Label("Created By Employer Identifier")]
        public Guid? CreatedByEmployerId { get; set; }
        /// <summary>
        /// May be null until a modification is recorded.
        /// </summary>
        [JsonProperty(Order = 124, PropertyName = "ModifiedByEmployeeId", Required = Required.AllowNull), Label("Modified By Employee Identifier")]
        public Guid? ModifiedByEmployeeId { get; set; }
        /// <summary>
        /// May be null until a modification is recorded.
        /// </summary>
        [JsonProperty(Order = 125, PropertyName = "ModifiedByEmployerId", Required = Required.AllowNull), Label("Modified By Employer Identifier")]
        public Guid? ModifiedByEmployerId { get; set; }

    }

}
