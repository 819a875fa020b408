/*
 * Describes how a travel trip is stored, in two layers. An abstract base holds the scalar columns:
 * scheduling window, geographic area, message routing fields, approval data and audit identifiers.
 * A concrete subclass adds navigation properties, each linked to one of those identifier columns
 * by a ForeignKey attribute. Column hints such as jsonb, timestamptz and identity generation are
 * given as data-annotation attributes for the mapping layer. No logic or validation lives here, so
 * callers must keep related fields consistent themselves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using NetTopologySuite.Geometries;

using Newtonsoft.Json;

using NpgsqlTypes;

using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CatalogueManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.TravelManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.TravelManagement
{

    /// <summary>
    /// Holds only scalar and identifier values; the related objects those identifiers point to are
    /// declared on TravelTripCommon, which pairs with these ids by name.
    /// </summary>
    public abstract class TravelTripCommonBase : MainSubCategoryBaseEntity, ITravelTrip
    {
        // TravelTrip 
        public override int EntityKey { get { return 40407; } }

        /// <summary>
        /// Key for the SubcategoryType navigation on the subclass; null leaves that reference
        /// unset.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }

        public Guid? TravelPreferenceId { get; set; }

        public bool? IsWeekend { get; set; }

        public bool? IsGroup { get; set; }

        public bool? IsAllowedLuggage { get; set; }

        public bool? IsBookedLuggage { get; set; }

        /// <summary>
        /// Plain ints that default to 0 when unassigned; nothing here requires MinAttendees to be
        /// at most MaxAttendees.
        /// </summary>
        public int MaxAttendees { get; set; }

        public int MinAttendees { get; set; }

        public string Icon { get; set; }

        public InfographicType Infographic { get; set; }

        public bool? IsObjectScheduler { get; set; }

        public bool? IsRecurring { get; set; }

        /// <summary>
        /// Uses Npgsql geometric structs. The area can be given as a polygon, or as CenterPoint
        /// plus GeoLocalRadius, and these are separate fields that nothing here keeps consistent.
        /// </summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; }

        public decimal? GeoLocalRadius { get; set; }

        public NpgsqlPoint? CenterPoint { get; set; }

        public NpgsqlLSeg? MaxDistance { get; set; }

        /// <summary>
        /// Held as raw text but mapped to a PostgreSQL jsonb column, so the string must be valid
        /// JSON or the database rejects the write.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string AdministrativeData { get; set; }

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
        /// Start and end are kept as offsets. StartUtc, EndUtc, TimeZoneId and TimeDuration are
        /// separate fields that are not derived from these here, so any code that updates one must
        /// update the others.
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

        /// <summary>
        /// Serialized into a jsonb column as a whole, so each entry's value must be serializable to
        /// JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }

        /// <summary>
        /// Routing fields for sending the trip as a message. Headers is a single string rather than
        /// a map, so any structure inside it is up to the writer and reader.
        /// </summary>
        public string ExchangeName { get; set; }

        public string RoutingKey { get; set; }

        public string Headers { get; set; }

        public string MessageType { get; set; }

        public int? Priority { get; set; }

        public string ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }
        /// <summary>
        /// This attribute applies to ExpirationTime below despite the blank line. ExpirationTime is
        /// a DateTime, not a DateTimeOffset, so no offset is stored with it; the same holds for
        /// ApprovedOn.
        /// </summary>
        [DataType("timestamptz")]

        public DateTime? ExpirationTime { get; set; }

        public int? AccountingKey { get; set; }

        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        /// <summary>
        /// An integer state code, kept apart from CurrentStatusId, which references a status row
        /// instead.
        /// </summary>
        public int CurrentState { get; set; }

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
        /// Version and SyncId are marked as identity columns, so the database assigns them when the
        /// row is inserted.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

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
    /// Each navigation property here names its key column in the base through ForeignKey. Most are
    /// typed as interfaces, and the two subcategory references are typed as SubCategoryCore.
    /// </summary>
    public class TravelTripCommon : TravelTripCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        /// <summary>
        /// Keyed by SubcategoryId rather than SubcategoryTypeId, so SubCategory and SubcategoryType
        /// can point at different SubCategoryCore rows.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }

        [ForeignKey("TravelPreferenceId")]
        public ITravelPreference TravelPreference { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// Three separate consent references (proposer, transaction, object), each with its own
        /// key, so one trip can carry up to three different consents.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public IAction Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }

        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        /// <summary>
        /// Approval can be recorded against an employee, an employer, or both, alongside IsApproved
        /// and ApprovedOn in the base.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        /// <summary>
        /// Audit references for who created and who last modified the trip, each kept three ways:
        /// user, employee and employer.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }

        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }
        
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }
        
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }
        
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
    }

}
