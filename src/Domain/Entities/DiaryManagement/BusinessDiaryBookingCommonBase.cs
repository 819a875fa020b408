/*
 * Holds the shared column set of a diary booking: foreign-key ids plus scheduling, recurrence,
 * location, messaging and audit fields, with no logic beyond EntityKey. BusinessDiaryBookingCommon
 * binds its Guid? ids, such as EmployerId or CurrentStatusId, to navigation properties through
 * [ForeignKey], and BusinessDiaryBookingCommonDto pairs the same ids with short DTOs. The Model
 * and ShortDto classes add nothing, so a column added here appears in all four classes. Route and
 * ExtendedData are stored as jsonb and the location fields use Npgsql point and segment types,
 * which ties the mapping to PostgreSQL. Version and SyncId are marked database-generated on
 * insert.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Contracts;


namespace FenlaLin.Domain.Entities.DiaryManagement
{

	/// <summary>
	/// Para almacenar la disponibilidad o cita de agendamiento de un Empleador con el Sistema o con otro Empleado o Visitante para una Sede.  
	/// </summary>
	public abstract class BusinessDiaryBookingCommonBase : MainSubCategoryBaseEntity, IBusinessDiaryBooking
	{

        /// <summary>
        /// Fixed key 90208, which all four derived classes report because none of them overrides
        /// it; it differs from the calendar base's 90200. The int and bool members without ?
        /// (MaxAttendees, MinAttendees, IsAllDayEvent, CurrentState, Year, IsBroadcast, IsDownload,
        /// IsDeltaServe) start at 0 or false on a new instance, and Timestamp starts at the
        /// DateTime default. The bool? flags, such as IsApproved or IsHoliday, stay null until set,
        /// so they have three states. ApprovedOn, ExpirationTime and Timestamp are DateTime rather
        /// than DateTimeOffset, so unlike StartDateTime, EndDateTime, StartUtc and EndUtc they
        /// carry no offset.
        /// </summary>
        public override int EntityKey => 90208;

		
		///<inheritdoc/>
		public long? SubcategoryTypeId { get; set; }
		///<inheritdoc/>
		public Guid? EmployerId { get; set; }
		///<inheritdoc/>
		public string Message { get; set; }
		///<inheritdoc/>
		public int? MessageLingoKey { get; set; }
		///<inheritdoc/>
		public bool? IsDelivered { get; set; }
		///<inheritdoc/>
		public bool? IsMessageRead { get; set; }
		///<inheritdoc/>
		public bool? IsShiftSlot { get; set; }		
		///<inheritdoc/>
		[DataType("timestamptz")]
		public DateTimeOffset? TimeFloat { get; set; }
		///<inheritdoc/>
		public bool? IsFullDayBooking { get; set; }
		///<inheritdoc/>
		public bool? IsTimeSlotBlocked { get; set; }
		///<inheritdoc/>
		public bool? IsOnEmergencyCall { get; set; }
		///<inheritdoc/>
		public bool? IsLocationTracking { get; set; }
		///<inheritdoc/>
		public bool? IsHoliday { get; set; }		
		///<inheritdoc/>
		public int MaxAttendees { get; set; }
		///<inheritdoc/>
		public int MinAttendees { get; set; }
		///<inheritdoc/>
		public bool? IsMultitask { get; set; }
		///<inheritdoc/>
		public bool? IsRemoteTask { get; set; }
		///<inheritdoc/>
		public string Icon { get; set; }
		///<inheritdoc/>
		public InfographicType Infographic { get; set; }
		///<inheritdoc/>
		public Guid? PrivacyPolicyId { get; set; }
		///<inheritdoc/>
		public Guid? ProposerConsentId { get; set; }
		///<inheritdoc/>
		public Guid? ProposerId { get; set; }
		///<inheritdoc/>
		public long? ProposerKey { get; set; }
		///<inheritdoc/>
		public Guid? TransactionConsentId { get; set; }
		///<inheritdoc/>
		public Guid? TransactionId { get; set; }
		///<inheritdoc/>
		public long? TransactionKey { get; set; }
		///<inheritdoc/>
		public Guid? ObjectConsentId { get; set; }
		///<inheritdoc/>
		public Guid? ObjectId { get; set; }
		///<inheritdoc/>
		public long? ObjectAffiliationKey { get; set; }
		///<inheritdoc/>
		[Column(TypeName="jsonb")]
		public string Route { get; set; }
		///<inheritdoc/>
		public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }
		///<inheritdoc/>
		public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
		///<inheritdoc/>
		public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }
		///<inheritdoc/>
		public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }
		///<inheritdoc/>
		public Guid? GeoLocationId { get; set; }
		///<inheritdoc/>
		[DataType("timestamptz")]
		public DateTimeOffset? StartDateTime { get; set; }
		///<inheritdoc/>
		[DataType("timestamptz")]
		public DateTimeOffset? EndDateTime { get; set; }
		///<inheritdoc/>
		public TimeSpan? TimeDuration { get; set; }
		///<inheritdoc/>
		public int? NumberOfSlots { get; set; }
		///<inheritdoc/>
		public int? NumberOfShifts { get; set; }
		///<inheritdoc/>
		public string TimeZoneId { get; set; }
		///<inheritdoc/>
		public bool IsAllDayEvent { get; set; }
		///<inheritdoc/>
		public DateTimeOffset? StartUtc { get; set; }
		///<inheritdoc/>
		public DateTimeOffset? EndUtc { get; set; }
		///<inheritdoc/>
		[Column(TypeName="jsonb")]
		public Dictionary<string, object> ExtendedData { get; set; }
		///<inheritdoc/>
		public string ExchangeName { get; set; }
		///<inheritdoc/>
		public string RoutingKey { get; set; }
		///<inheritdoc/>
		public string Headers { get; set; }
		///<inheritdoc/>
		public string MessageType { get; set; }
		///<inheritdoc/>
		public int? Priority { get; set; }
		///<inheritdoc/>
		public string ReplyToQueue { get; set; }
		///<inheritdoc/>
		public bool? IsPersisted { get; set; }
		///<inheritdoc/>
		[DataType("timestamptz")]
		public DateTime? ExpirationTime { get; set; }
		///<inheritdoc/>
		public int? AccountingKey { get; set; }
		///<inheritdoc/>
		public Guid? ParentCorrelationId { get; set; }
		///<inheritdoc/>
		public Guid? CorrelationId { get; set; }
		///<inheritdoc/>
		public Guid? TrackingNumber { get; set; }
		///<inheritdoc/>
		public Guid? ActionId { get; set; }
		///<inheritdoc/>
		public Guid? EventId { get; set; }
		///<inheritdoc/>
		public Guid? ActivityId { get; set; }
		///<inheritdoc/>
		public Guid? ContractId { get; set; }
		///<inheritdoc/>
		public int CurrentState { get; set; }
		///<inheritdoc/>
		public Guid? CurrentStatusId { get; set; }
		///<inheritdoc/>
		public Guid? CurrentCommStatusId { get; set; }
		///<inheritdoc/>
		public int Year { get; set; }
		///<inheritdoc/>
		public int? DayOfYear { get; set; }
		///<inheritdoc/>
		public int? WeekOfYear { get; set; }
		///<inheritdoc/>
		public int? DayOfMonth { get; set; }
		///<inheritdoc/>
		public int? HourOfDay { get; set; }
		///<inheritdoc/>
		public int? MinOfHour { get; set; }
		///<inheritdoc/>
		public bool? IsUnavailable { get; set; }
		///<inheritdoc/>
		public int? Interval { get; set; }
		///<inheritdoc/>
		public int? Occurrence { get; set; }
		///<inheritdoc/>
		public SchedulingFrequency? Frequency { get; set; }
		///<inheritdoc/>
		public string CronExpression { get; set; }
		///<inheritdoc/>
		public Month? MonthOfYear { get; set; }
		///<inheritdoc/>
		public DayOfWeek? DayOfWeek { get; set; }
		///<inheritdoc/>
		public Certification Certification { get; set; }
		///<inheritdoc/>
		public bool? IsRequisite { get; set; }
		///<inheritdoc/>
		public bool? IsApproved { get; set; }
		///<inheritdoc/>
		[DataType("timestamptz")]
		public DateTime? ApprovedOn { get; set; }
		///<inheritdoc/>
		public Guid? ApprovedByEmployeeId { get; set; }
		///<inheritdoc/>
		public Guid? ApprovedByEmployerId { get; set; }
		///<inheritdoc/>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int Version { get; set; }
		///<inheritdoc/>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int SyncId { get; set; }
		
		///<inheritdoc/>
		public bool IsBroadcast { get; set; }
		///<inheritdoc/>
		public DateTime Timestamp { get; set; }
		///<inheritdoc/>
		public bool IsDownload { get; set; }
		///<inheritdoc/>
		public bool IsDeltaServe { get; set; }
		///<inheritdoc/>
		public Guid? CreatedByEmployeeId { get; set; }
		///<inheritdoc/>
		public Guid? CreatedByEmployerId { get; set; }
		///<inheritdoc/>
		public Guid? ModifiedByEmployeeId { get; set; }
		///<inheritdoc/>
		public Guid? ModifiedByEmployerId { get; set; }




	}
}
