/*
 * Declares the columns shared by the tournament entity, its two DTOs and its model, which all
 * derive from it, so a property added here appears in each of them. The columns cover a game
 * number and messaging, proposer, transaction and object affiliations, location and route,
 * scheduling, message routing, tracking, approval, sync and audit. The Id properties here are the
 * keys that GameTournamentCommon's ForeignKey attributes point to. PostgreSQL-specific types come
 * from Npgsql: points and a line segment for locations, and jsonb for the route and extended data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Npgsql;
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;


namespace FenlaLin.Domain.Entities.SportsManagement
{
    public abstract class GameTournamentCommonBase : MainSubCategoryBaseEntity, IGameTournament, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation
    {
        /// <summary>
        /// Returns the same fixed value for every instance, overriding the member on
        /// MainSubCategoryBaseEntity.
        /// </summary>
        public override int EntityKey { get => 20236; }
        /// <summary>
        /// Typed long?, so the SubcategoryType navigation is keyed by a long even though most other
        /// keys in this class are Guid?.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }
        #region Game Common Specific
        /// <summary>
        /// The database generates this number when a row is inserted.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int GameTournamentNo { get; set; }
        public string? Message { get; set; }
        public int? MessageLingoKey { get; set; }
        public bool? IsLocationTracking { get; set; }
        /// <summary>
        /// Both attendee counts are non-nullable and start at 0. Nothing in this class checks that
        /// MinAttendees stays at or below MaxAttendees.
        /// </summary>
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }
        public long? LinkInId { get; set; }
        public long? LinkOutId { get; set; }
        public bool? IsMultiTask { get; set; }
        public bool? IsRemoteTask { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }

        #endregion Game Common Specific
        #region APPROBATION
        public Guid? PrivacyPolicyId { get; set; }
        #endregion APPROBATION
        #region CONSENT
        public Guid? ProposerConsentId { get; set; }
        #endregion CONSENT
        /// <summary>
        /// Each affiliation has a Guid id and a long key. Only the consent ids beside them have
        /// navigations on the entity; ProposerId, TransactionId and ObjectId do not.
        /// </summary>
        public Guid? ProposerId { get; set; }
        public long? ProposerKey { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }
        #region INavigationAccessPath
        /// <summary>
        /// Stored as PostgreSQL jsonb, so a non-null value must be valid JSON or the database
        /// rejects the write.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }

        /// <summary>
        /// NpgsqlPoint maps to the PostgreSQL point type, holding an x and y pair rather than an
        /// address or place id.
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }

        public NpgsqlPoint? EndLocation { get; set; }


        /// <summary>
        /// NpgsqlLSeg is a line segment with two endpoints, not a numeric length. Any length must
        /// be computed from those endpoints.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }


        public Guid? GeoLocationId { get; set; }
        #endregion INavigationAccessPath
        #region IFlexData
        /// <summary>
        /// DataType records a custom type name. The column-type attribute used elsewhere in this
        /// class is Column(TypeName).
        /// </summary>
        [DataType("timestamptz"),]
        public DateTimeOffset? StartDateTime { get; set; }
        [DataType("timestamptz"),]
        public DateTimeOffset? EndDateTime { get; set; }
        public TimeSpan? TimeDuration { get; set; }



        public int? NumberOfSlots { get; set; }


        public int? NumberOfShifts { get; set; }


        public string? TimeZoneId { get; set; }



        public bool IsAllDayEvent { get; set; }


        /// <summary>
        /// StartUtc and EndUtc sit beside StartDateTime, EndDateTime and TimeZoneId. Nothing here
        /// derives one set from the other, so code that changes one must update the other.
        /// </summary>
        public DateTimeOffset? StartUtc { get; set; }


        public DateTimeOffset? EndUtc { get; set; }


        /// <summary>
        /// The dictionary is stored as jsonb, so every value placed in it must be serializable to
        /// JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }
        #endregion IFlexData
        #region ITransitRoute
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// Typed DateTime, unlike the DateTimeOffset start and end fields, so no offset is held in
        /// the value itself.
        /// </summary>
        [DataType("timestamptz"),]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }
        #endregion ITransitRoute
        #region BaseTracker
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }


        /// <summary>
        /// A plain non-nullable int that defaults to 0, kept apart from the CurrentStatusId and
        /// CurrentCommStatusId keys below.
        /// </summary>
        public int CurrentState { get; set; }


        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        #endregion BaseTracker
        #region Versioning
        /// <summary>
        /// Also database-generated on insert, like GameTournamentNo and SyncId.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        #endregion Versioning
        #region DA approval
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz"),]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        #endregion DA approval
        #region Sync
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; } = false;

        /// <summary>
        /// Non-nullable DateTime, so a row that never sets it keeps DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; } = false;

        public bool IsDeltaServe { get; set; } = false;
        #endregion Sync
        #region ITrackerAudit
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion ITrackerAudit
    }


}
