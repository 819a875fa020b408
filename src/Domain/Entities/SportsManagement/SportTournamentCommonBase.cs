/*
 * Declares the scalar columns of a sport tournament as an abstract base. The entity, DTO, model
 * and short DTO classes all extend it, so a property added here appears in all four. The
 * properties fall into groups for scheduling and location, message routing, correlation and
 * tracking, state and status, approval, synchronization, and authorship. SportTournamentNo,
 * Version and SyncId are marked as generated by the database on insert. Apart from EntityKey,
 * every member declared here is a plain auto-property, and no member checks or derives one
 * property from another.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.SportsManagement.Interface;

namespace FenlaLin.Domain.Entities.SportsManagement
{

	///<summary>
	/// [en]: IBaseEntity in SQL = sporttournamentcommon
	/// 
	/// [ar]: الكيان الأساسي في لغة الاستعلام البنيوية = بطولة رياضية عامة
	/// </summary>
    public abstract class SportTournamentCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>, IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>, ISportTournament, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IBaseTracker, IKey, ICorrelation, ITrack, IVersion, IStateFul, ITimeDuration, ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {

        /// <summary>
        /// Returns the same constant for every instance. None of the four derived classes in this
        /// document override it, so all of them report the same key.
        /// </summary>
        public override int EntityKey
        {
            get { return 20206; }
        }

        //// [en]: Specific-Properties
        //// [ar]: خصائص نوعية

        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// The database assigns this number on insert, so an instance that has not yet been saved
        /// holds the int default 0.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SportTournamentNo { get; set; }
		public Guid? SportId { get; set; }
        public string Message { get; set; }

        public int? MessageLingoKey { get; set; }

        /// <summary>
        /// This is a DateTime with no offset of its own, unlike StartDateTime and EndDateTime
        /// below, which are DateTimeOffset values.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? RegistrationDeadLine { get; set; }

        public int? NumberOfParticipants { get; set; }

        public bool? IsLocationTracking { get; set; }

        public long? LinkInId { get; set; }
		public long? LinkOutId { get; set; }

        public bool? IsMultiContest { get; set; }

        public bool? IsRemoteContest { get; set; }

        public string? Icon { get; set; }

        public InfographicType Infographic { get; set; }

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
        /// Stored as PostgreSQL jsonb, so a non-null string must hold valid JSON text for the
        /// database to accept the row.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }

        public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }
		/// <summary>
		/// NpgsqlLSeg is a line segment between two points, not a numeric length. A length has to
		/// be computed from its two endpoints.
		/// </summary>
		public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }

        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }

        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }
        /// <summary>
        /// TimeDuration, StartUtc and EndUtc are stored beside StartDateTime and EndDateTime, not
        /// computed from them. For example, with a start of 09:00 and an end of 11:30 in the same
        /// offset, the caller must set TimeDuration to 02:30 itself.
        /// </summary>
        public TimeSpan? TimeDuration { get; set; }
        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }
        public string TimeZoneId { get; set; } 
        public bool IsAllDayEvent { get; set; }
        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }

        /// <summary>
        /// Written to a jsonb column. The keys are strings and the values are typed only as object.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        /// <summary>
        /// Headers is a single string rather than a collection, so any set of message headers has
        /// to be encoded into it by the caller.
        /// </summary>
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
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
        /// CurrentState is a non-nullable int that defaults to 0. It is held apart from the
        /// nullable CurrentStatusId and CurrentCommStatusId keys.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        
        public Guid? CurrentCommStatusId { get; set; }


        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        /// <summary>
        /// Nullable, so null, true and false are three distinct values. ApprovedOn and the two
        /// approver keys are neither set nor checked from it here.
        /// </summary>
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Version and SyncId are both generated by the database on insert, like SportTournamentNo.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// These four are non-nullable, so an instance that has not been set reads false for the
        /// flags and default(DateTime) for Timestamp.
        /// </summary>
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// These authorship keys are the ones named by the CreatedBy and ModifiedBy navigations on
        /// SportTournamentCommon. All six are nullable Guids.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }

        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }


	}
}
