/*
 * Defines the shared persistent shape of a freight pool as an abstract class of plain properties,
 * which concrete subclasses inherit along with MainSubCategoryBaseEntity and expose through
 * IFreightPool. It has no methods, so the only shared state is the property values themselves.
 * Attributes steer the PostgreSQL mapping: jsonb columns for free-form data, Npgsql geometric
 * types for positions, and database-generated integers for Version and SyncId. No value is derived
 * from another here, so code that changes one related value has to set its companions itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.AspNetCore.Http;

using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.PoolManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.StateManagement;

namespace FenlaLin.Domain.Entities.PoolManagement
{
    public abstract  class FreightPoolCommonBase : MainSubCategoryBaseEntity, IFreightPool
    {
        /// <summary>
        /// Returns the same constant for every instance, overriding the base class member;
        /// subclasses that do not override it again share this value.
        /// </summary>
        public override int EntityKey => 19400;

        public long? SubcategoryTypeId { get; set; }

        public Guid? FreightRouteId { get; set; }
        /// <summary>
        /// The bool? flags here and below have three states, so null (never set) is distinct from
        /// an explicit false, and checks must handle it.
        /// </summary>
        public bool? IsTransitHub { get ; set; }
        public bool? IsLocationTracking { get ; set; } //is vehicle tracking container

        /// <summary>
        /// Unlike the nullable counts further down, these are plain ints that start at 0; nothing
        /// in this class relates MinAttendees to MaxAttendees.
        /// </summary>
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }

        
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        
        public bool? IsPublicTransport { get ; set; }
        public bool? IsVanpool { get ; set; }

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
        /// The string must hold valid JSON text, because PostgreSQL rejects malformed input for a
        /// jsonb column when the row is written.
        /// </summary>
        [Column(TypeName = "jsonb")]   
        public string? Route { get; set; }
        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }
        /// <summary>
        /// An NpgsqlLSeg is a segment given by two end points, not a scalar length, so any distance
        /// figure has to be computed from those points.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }
        
        public Guid? GeoLocationId { get; set; }  
        
        // Date & Time for the event
        [DataType("timestamptz")]
        public  DateTimeOffset? StartDateTime { get; set; }  // e.g., "2024-09-06T14:00:00+02:00" DateTimeOffset represents a date and time that includes information about the offset from UTC (Coordinated Universal Time). This is useful for scenarios where you need to record the time along with the time zone offset, such as for events or timestamps.
        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }  // Optional
        public TimeSpan? TimeDuration { get; set; }  // Optional e.g., "02:00:00" represents 2 hours

        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }
        public string? TimeZoneId { get; set; }
        public bool IsAllDayEvent { get; set; }
        /// <summary>
        /// Stored independently of StartDateTime, EndDateTime and TimeZoneId; nothing here converts
        /// between them, so updating the local times leaves these unchanged.
        /// </summary>
        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }

        [Column(TypeName = "jsonb")]    
        public Dictionary<string, Object>? ExtendedData { get; set; }
        
        /// <summary>
        /// Message envelope values are kept with the row; this class only stores them and sends or
        /// routes nothing.
        /// </summary>
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }

        public string? Headers { get; set; }

        public string? MessageType { get; set; }

        public int? Priority { get; set; }

        public string? ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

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
        /// CurrentState is a plain int held apart from CurrentStatusId and CurrentCommStatusId, and
        /// none of them is derived from the others.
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
        /// Marked as generated by the database when a row is added, so EF Core reads the value back
        /// after insert instead of requiring code to supply it.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; } 
        /// <summary>
        /// Starts false for new instances, whereas Timestamp has no initializer and stays at
        /// DateTime.MinValue until assigned.
        /// </summary>
        public bool IsBroadcast { get; set; } = false;
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; } = false;
        public bool IsDeltaServe { get; set; }
        
        /// <summary>
        /// Audit identifiers are plain nullable Guids that this class never fills; whoever saves
        /// the entity must set them.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    
      
    }
}
