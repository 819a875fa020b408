/*
 * Holds the shared column set of a calendar availability record over MainSubCategoryBaseEntity and
 * ICalendar, with no logic beyond EntityKey. Its columns largely match the booking base, with the
 * same jsonb Route and ExtendedData, Npgsql location types, recurrence fields, and
 * database-generated Version and SyncId. It adds CalendarConsentId, CountryId, ParentCalendarId
 * and user-level audit ids (CreatedByUserId, ModifiedByUserId) beside the employee and employer
 * ones. It has no EmployerId and none of the shift, time-slot, holiday, attendee or
 * multitask/remote fields. Every *Id member is a nullable Guid? except SubcategoryTypeId, which is
 * a long?, so the types require none of them.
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
	/// Para almacenar la disponibilidad de un Empleador o Persona para una Sede o Persona.  
	/// </summary>
	public abstract class CalendarCommonBase : MainSubCategoryBaseEntity, ICalendar
	{


		
		///<inheritdoc/>
		public Guid? CalendarConsentId { get; set; }
		
		
		
				
        /// <summary>
        /// Fixed key 90200, which differs from the booking base's 90208; any subclass that does not
        /// override it inherits this value. As in the booking base, the int and bool members
        /// without ? (CurrentState, Year, IsAllDayEvent, IsBroadcast, IsDownload, IsDeltaServe)
        /// start at 0 or false on a new instance. The bool? flags, such as IsApproved or
        /// IsUnavailable, stay null until set. ApprovedOn, ExpirationTime and Timestamp are
        /// DateTime rather than DateTimeOffset, so unlike StartDateTime, EndDateTime, StartUtc and
        /// EndUtc they keep no offset.
        /// </summary>
        public override int EntityKey => 90200;
		
		///<inheritdoc/>
		public long? SubcategoryTypeId { get; set; }
		///<inheritdoc/>
		public Guid? CountryId { get; set; }
		///<inheritdoc/>
		public Guid? ParentCalendarId { get; set; }
		///<inheritdoc/>
		public string Message { get; set; }
		///<inheritdoc/>
		public int? MessageLingoKey { get; set; }
		///<inheritdoc/>
		public bool? IsDelivered { get; set; }
		///<inheritdoc/>
		public bool? IsMessageRead { get; set; }
		///<inheritdoc/>
		public bool? IsLocationTracking { get; set; }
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
		public Guid? CreatedByUserId { get; set; }
		///<inheritdoc/>
		public Guid? ModifiedByUserId { get; set; }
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
