/*
 * Describes a holiday record for storage and transfer. HolidayCommonBase holds the scalar columns:
 * classification flags, affiliation and correlation ids, geotag points, time range, recurrence
 * settings, message routing fields, and approval and audit ids. HolidayCommon adds a navigation
 * property for most ids through ForeignKey attributes that name the id property by string.
 * HolidayCommonDto replaces those navigations with short DTOs under the same property names, and
 * the short DTO and model classes add nothing. Renaming an id in the base therefore means changing
 * the matching ForeignKey string as well.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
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
    /// Abstract, so only the four classes below are instantiated, and every member here is shared
    /// by all of them.
    /// </summary>
    public abstract class HolidayCommonBase : MainSubCategoryBaseEntity, IHoliday
    {
        /// <summary>
        /// Returns the same constant for every instance. HolidayMapperCommonBase returns a
        /// different constant, so the key separates the two types even though their fields largely
        /// match.
        /// </summary>
        public override int EntityKey => 90202;
        /// <summary>
        /// Nullable long key read by the SubcategoryType navigation in HolidayCommon; null means no
        /// type is linked.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }
        public Guid? CountryId { get; set; }
        /// <summary>
        /// Allow for reschedule if absence falls on a weekend or public holiday.
        /// </summary>
        public bool? IsMondayized { get; set; }
		/// <summary>
		/// Nullable flags, so null leaves the classification unset, which is distinct from an
		/// explicit false.
		/// </summary>
		public bool? IsBankHoliday { get; set; }
		public bool? IsNationalHoliday { get; set; }

        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }

        public bool? IsSchedule { get; set; } // Related
        public bool? IsRecurring { get; set; } // Child
        
        #region Affiliations
        /// <summary>
        /// PrivacyPolicyId and the three consent ids below each back a navigation in HolidayCommon.
        /// ProposerId, TransactionId, ObjectId and the long keys have no navigation there and are
        /// kept as plain values.
        /// </summary>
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
        /// Route is a string mapped to a PostgreSQL jsonb column, so it must hold valid JSON text
        /// for the database to accept it.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string Route { get; set; }

        /// <summary>
        /// Npgsql point values map to the PostgreSQL point type, and the nullable wrapper lets a
        /// record omit a location.
        /// </summary>
        public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }

        public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }

        public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }

        /// <summary>
        /// Distance is a line segment with two endpoints rather than a number, so any length has to
        /// be computed from those points.
        /// </summary>
        public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }

        public Guid? GeoLocationId { get; set; }
        #endregion Geotag

        #region Time
        /// <summary>
        /// The attribute carries timestamptz as a custom type name. The properties are
        /// DateTimeOffset, so each value keeps its own offset.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }

        /// <summary>
        /// TimeDuration is stored on its own. For example, with a start at 09:00+02:00 and an end
        /// at 17:00+02:00, nothing here sets it to 8 hours; whoever fills the record must do so.
        /// </summary>
        public TimeSpan? TimeDuration { get; set; }

        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }

        public string TimeZoneId { get; set; }
        /// <summary>
        /// Non-nullable, so it defaults to false when unset, unlike the nullable flags above.
        /// </summary>
        public bool IsAllDayEvent { get; set; }

        /// <summary>
        /// StartUtc and EndUtc are separate settable values. This class does not derive them from
        /// StartDateTime, EndDateTime or TimeZoneId.
        /// </summary>
        public DateTimeOffset? StartUtc { get; set; }

        public DateTimeOffset? EndUtc { get; set; }
        #endregion Time

        #region Mass Transit Routing Slip
        /// <summary>
        /// Holds arbitrary named values in a jsonb column. The values are dynamic, so their types
        /// are only known at run time.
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
        /// ExpirationTime is a DateTime, unlike the DateTimeOffset time fields, so it carries no
        /// offset of its own; the same applies to ApprovedOn below.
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
        /// Non-nullable int, so a new instance starts at 0 until a state is assigned; the status
        /// ids below are nullable and may stay unset.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        #endregion State Management

        #region Schedule Dimensions    
        /// <summary>
        /// Year is required and defaults to 0, while the finer dimensions are nullable. A record
        /// can stop at any level, for example with Year set, DayOfMonth 25, and HourOfDay and
        /// MinOfHour left null.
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
        /// <summary>
        /// Frequency, Interval, Occurrence and CronExpression are independent values, and nothing
        /// here checks that they agree with each other.
        /// </summary>
        public SchedulingFrequency? Frequency { get; set; }
        public string CronExpression { get; set; }
        public Month? MonthOfYear { get; set; }
        /// <summary>
        /// The property shares its name with System.DayOfWeek, which C# allows; the type in this
        /// declaration still resolves to the enum.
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
        /// Identity generation lets the database assign Version and SyncId on insert, so a new
        /// instance can leave them at 0.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// The explicit false initializers equal the bool default, so they change nothing and only
        /// show the starting value.
        /// </summary>
        public bool IsBroadcast { get; set; } = false;
        /// <summary>
        /// Timestamp is a non-nullable DateTime, so its unset value is DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; } = false;
        public bool IsDeltaServe { get; set; } = false;
        #endregion Data Lifecycle Management

        #region Entity Processing
        /// <summary>
        /// Audit ids are nullable and nothing here fills them; each backs a navigation in
        /// HolidayCommon.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
        #endregion Entity Processing
    }

    /// <summary>
    /// Navigations are typed by interface, while HolidayCommonDto uses short DTO classes for the
    /// same names. Each ForeignKey string must match a property name in the class hierarchy
    /// exactly.
    /// </summary>
    public class HolidayCommon : HolidayCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }
        /// <summary>
        /// SubcategoryId is not declared in HolidayCommonBase, so this attribute relies on a
        /// property of that name from the MainSubCategoryBaseEntity hierarchy.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }
        /// <summary>
        /// Linked through the nullable CountryId, so a record with no country leaves this
        /// navigation unset.
        /// </summary>
        [ForeignKey("CountryId")]
        public ICountry Country { get; set; }

        #region Affiliations
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
        #region Proposer Affiliation
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }
        #endregion Proposer Affiliation

        #region Transaction Affiliation
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }
        #endregion Transaction Affiliation

        #region Object Affiliation
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }
        #endregion Object Affiliation
        #endregion Affiliations

        #region Correlation Affiliation
        [ForeignKey("ActionId")]
        public IAction Action { get; set; }
        [ForeignKey("EventId")]
        public IEvent Event { get; set; }
        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }
        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }
        #endregion Correlation Affiliation

        #region State Management
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }
        #endregion State Management

        #region Approval Endorsement
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }
        #endregion Approval Endorsement

        #region Entity Processing
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
        #endregion Entity Processing
    }

    /// <summary>
    /// Nested objects are null until the code that builds the DTO sets them. The class has no
    /// ForeignKey attributes and adds Country alongside the other navigation names.
    /// </summary>
    public class HolidayCommonDto : HolidayCommonBase
    {
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }
        public CountryCommonShortDto Country { get; set; }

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
    /// Adds no members, so it carries exactly the base fields; HolidayCommonModel below is the
    /// same.
    /// </summary>
    public class HolidayCommonShortDto : HolidayCommonBase
    {

    }

    public class HolidayCommonModel : HolidayCommonBase
    {

    }
}
