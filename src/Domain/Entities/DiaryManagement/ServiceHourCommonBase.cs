using NetTopologySuite.Geometries;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CatalogueManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.TransportManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using Expression = System.Linq.Expressions.Expression;

namespace FenlaLin.Domain.Entities.DiaryManagement
{
    /// <summary>
    /// Shared scalar shape for a service hour slot. The entity, full transfer object, short one and
    /// model all derive from it, so any property added here appears in all four.
    /// </summary>
    public abstract class ServiceHourCommonBase : MainSubCategoryBaseEntity,
        IServiceHour

    {

        /// <summary>
        /// Fixed key reported for this entity kind; every derived form returns the same value.
        /// </summary>
        public override int EntityKey => 90210;

        #region ForeignKeys

        /// <summary>
        /// Nullable keys, so a slot may exist with no category, country or parent.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }

        public long? CategoryId { get; set; }


        public Guid? CountryId { get; set; }


        /// <summary>
        /// Self reference that lets slots nest under a parent slot.
        /// </summary>
        public Guid? ParentServiceHourId { get; set; }



        ////  ** COMMUNICATION *** \\\\\

        public string Message { get; set; }

        /// <summary>
        /// Optional numeric key that goes with Message.
        /// </summary>
        public int? MessageLingoKey { get; set; }

        public bool? IsDelivered { get; set; }

        public bool? IsMessageRead { get; set; }



        ////  ** BOOKING AND SCHEDULING *** \\\\\

        public bool? IsShiftSlot { get; set; }

        ////  ** LOCATION TRACKING *** \\\\\

        public bool? IsLocationTracking { get; set; }


        #endregion





        #region Processing Parameters


        ////  ** VISUAL PRESENTATION *** \\\\\



        public string? Icon { get; set; }

        /// <summary>
        /// Non-nullable enum, so an unset value stores the enum's default.
        /// </summary>
        public InfographicType Infographic { get; set; }




        #endregion


        #region Affliliation

        // AUTHENTICATION

        public Guid? PrivacyPolicyId { get; set; }


        //// ** PROPOSER *** \\\\

       

        public Guid? ProposerConsentId { get; set; }

        /// <summary>
        /// ProposerKey holds a numeric copy of this identifier for filtering, and the two must be
        /// kept in step when either changes.
        /// </summary>
        public Guid? ProposerId { get; set; }

        /// <summary>
        /// Numeric copy of ProposerId, kept beside it for the filter described on this line.
        /// </summary>
        public long? ProposerKey { get; set; } // cache for EF Core Data Filter on ProposerId => remedy to Invalid Cast Exception (Guid to Int64) in case of ProposerId is not null nor a Guid


        //// ** TRANSACTION *** \\\\


        public Guid? TransactionConsentId { get; set; }


        ////  ** MANAGER - BUSINESS *** \\\\ 

       

        public Guid? TransactionId { get; set; }

        /// <summary>
        /// Numeric copy of TransactionId, to be updated whenever TransactionId is.
        /// </summary>
        public long? TransactionKey { get; set; } // cache for EF Core Data Filter on TransactionId => remedy to Invalid Cast Exception (Guid to Int64) in case of TransactionId is not null nor a Guid



        //// ** USER ** \\\\

        public Guid? ObjectConsentId { get; set; }


        ////  ** AFFLIATED OBJECT *** \\\\ 

        /// <summary>
        /// Not Applicable to OrganizationalStructure
        /// </summary>
        public Guid? ObjectId { get; set; }

        /// <summary>
        /// Numeric copy of ObjectId, to be updated whenever ObjectId is.
        /// </summary>
        public long? ObjectAffiliationKey { get; set; } // cache for EF Core Data Filter on ObjectId => remedy to Invalid Cast Exception (Guid to Int64) in case of ObjectId is not null nor a Guid




        #endregion

        #region Route
        /// <summary>
        /// jsonb
        /// List of child ServicePoints as way points
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }

        #endregion


        #region Geometric Positioning

        /// <summary>
        /// Npgsql point types map to native PostgreSQL geometric columns, so this only works
        /// against PostgreSQL.
        /// </summary>
        public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }

        public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }

        public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }

        /// <summary>
        /// Line segment type, holding two endpoints rather than a scalar length.
        /// </summary>
        public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }

  
        #endregion



        //  ** GEO LOCATION *** \\\\\

        public Guid? GeoLocationId { get; set; }




        #region Time | Scheduling

        //// ** COMMON  PROPERTIES *** \\\\

        /// <summary>
        /// Gets or sets the start date and time of the slot
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }


        /// <summary>
        /// Gets or sets the end date and time of the slot
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }


        /// <summary>
        /// Gets or sets the duration of the slot
        /// </summary>
        public TimeSpan? TimeDuration { get; set; }


        /// <summary>
        /// Gets or sets the number of slots between the start and end time
        /// </summary>
        public int? NumberOfSlots { get; set; }


        /// <summary>
        /// Gets or sets the number of shifts between the start and end time
        /// </summary>
        public int? NumberOfShifts { get; set; }


        /// <summary>
        /// Gets or sets the time zone for the client
        /// </summary>
        public string? TimeZoneId { get; set; }


        /// <summary>
        /// Gets or sets if sloe is an all day event
        /// </summary>
        public bool IsAllDayEvent { get; set; }


        /// <summary>
        /// Gets or sets the start date and time of the slot expressed as Universal Time
        /// "This value is set form the data source when binding for the first time"
        /// </summary>
        public DateTimeOffset? StartUtc { get; set; }


        /// <summary>
        /// Gets or sets the end date and time of the slot expressed as Universal Time
        /// "This value is set form the data source when binding for the first time"
        /// </summary>
        public DateTimeOffset? EndUtc { get; set; }







        /// <summary>
        /// Stored as a jsonb column. Values are object, so their types after a round trip through
        /// JSON depend on the serializer.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        #endregion



        #region MassTransit | RabbitMQ | Timeout Scheduling

        //// ** MASS TRANSIT - RABBIT MQ - SCHEDULING *** \\


        /// <summary>
        /// Gets or sets the exchange name to deliver the message to
        /// </summary>
        public string? ExchangeName { get; set; }


        /// <summary>
        /// Optional message-queue routing data stored as plain strings.
        /// </summary>
        public string? RoutingKey { get; set; }


        /// <summary>
        /// Headers are kept as one string; any structure inside it is left to the reader.
        /// </summary>
        public string? Headers { get; set; }


        /// <summary>
        /// Message type is kept as a string.
        /// </summary>
        public string? MessageType { get; set; }


        /// <summary>
        /// Nullable, so an absent priority is kept apart from zero.
        /// </summary>
        public int? Priority { get; set; }


        /// <summary>
        /// Gets or sets the name of the queue to reply to when using request and response style messaging
        /// </summary>
        public string? ReplyToQueue { get; set; }


        /// <summary>
        /// Gets or sets the persistence of the message payload
        /// </summary>
        public bool? IsPersisted { get; set; }


        /// <summary>
        /// Gets or set the expiration time taking into account timezone
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }


        #endregion





        /// <summary>
        /// Gets or sets accounting code
        /// </summary>
        public int? AccountingKey { get; set; }


        /// <summary>
        /// Gets or sets parent correlation identifier
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }


        /// <summary>
        /// Gets or sets correlation identifier
        /// </summary>
        public Guid? CorrelationId { get; set; }


        /// <summary>
        /// Gets or sets tracking number
        /// </summary>
        public Guid? TrackingNumber { get; set; }


        /// <summary>
        /// Gets or sets the action id
        /// </summary>
        public Guid? ActionId { get; set; }


        /// <summary>
        /// Gets or sets the event id
        /// </summary>
        public Guid? EventId { get; set; }


        /// <summary>
        /// Gets or sets the activity id
        /// </summary>
        public Guid? ActivityId { get; set; }


        /// <summary>
        /// Gets or sets the contract Id
        /// </summary>
        public Guid? ContractId { get; set; }




        ////  ** STATE MACHINES BEGIN *** \\\\\


        /// <summary>
        /// Gets or sets current state of a transition
        /// </summary>
        public int CurrentState { get; set; }


        /// <summary>
        /// Gets or sets current status identifier
        /// </summary>
        public Guid? CurrentStatusId { get; set; }


        /// <summary>
        /// Gets or sets current communication status identifier
        /// </summary>
        public Guid? CurrentCommStatusId { get; set; }


        ////  ** STATE MACHINES ENDS *** \\\\\




        public int Year { get; set; }


        /// <summary>
        /// Calendar parts of the slot, each stored on its own next to StartDateTime. Nothing here
        /// derives them, so whatever writes the slot must keep them in step.
        /// </summary>
        public int? DayOfYear { get; set; }


        public int? WeekOfYear { get; set; }


        public int? DayOfMonth { get; set; }


        public int? HourOfDay { get; set; }


        /// <summary>
        /// Minute within the hour.
        /// </summary>
        public int? MinOfHour { get; set; }

        /// <summary>
        /// Nullable, so unknown availability is kept apart from false.
        /// </summary>
        public bool? IsUnavailable { get; set; }


        #region Schedule Frequency Dims

        /// <summary>
        /// Interval, Occurrence, Frequency and CronExpression all describe recurrence, and none is
        /// checked against the others here.
        /// </summary>
        public int? Interval { get; set; }


        public int? Occurrence { get; set; }


        public SchedulingFrequency? Frequency { get; set; }

        public string? CronExpression { get; set; }



        public Month? MonthOfYear { get; set; }


        /// <summary>
        /// System.DayOfWeek, so Sunday is 0.
        /// </summary>
        public DayOfWeek? DayOfWeek { get; set; }


        #endregion






        #region Expensible - Legal | Administrative | Evalutor
      



        //// ** EVALUATION *** \\\\


        public Certification Certification { get; set; }


        /// <summary>
        /// Nullable flag.
        /// </summary>
        public bool? IsRequisite { get; set; }


        /// <summary>
        /// ApprovedOn and the approver keys sit beside this flag, and nothing here ties them to it.
        /// </summary>
        public bool? IsApproved { get; set; }


        /// <summary>
        /// DateTime rather than DateTimeOffset; with Npgsql a timestamptz column expects UTC
        /// values.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }


        /// <summary>
        /// Approver keys, either of which may be null.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        #endregion





        #region Tracker

        //  *** SYNCHRONIZATION  *** \\\\


        /// <summary>
        /// Entity's version.
        /// Identity columns are a type of default-value columns, and default values need special handling.
        /// Tell the db not to insert any value when saving a new entity
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }


        /// <summary>
        /// Auto generates the value of SyncId value using a database generated strategy (Identity), in automatically incremental order
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }



        /// <summary>
        /// Sync flags and timestamp, all non-nullable, so new rows get false and DateTime.MinValue
        /// unless set.
        /// </summary>
        public bool IsBroadcast { get; set; }


        /// <summary>
        /// Plain DateTime; its kind decides how Npgsql stores it.
        /// </summary>
        public DateTime Timestamp { get; set; }


        public bool IsDownload { get; set; }


        public bool IsDeltaServe { get; set; }




        #endregion






        #region Add-Ons

        ////  ** AUTHENTICATION *** \\\\\




        public Guid? CreatedByUserId { get; set; }





        /// <summary>
        /// Modifier keys stay null until the first update sets them.
        /// </summary>
        public Guid? ModifiedByUserId { get; set; }



        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }



        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }





        #endregion
    }
}
