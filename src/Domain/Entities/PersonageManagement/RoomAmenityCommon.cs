/*
 * Defines the room amenity record as an abstract base of scalar columns plus an entity class that
 * adds Entity Framework navigations over those columns. The base follows the bed record's layout
 * of entitlement, capacity, visual, privacy, distribution, sync and tracking values. It adds a
 * database-numbered amenity id, an amenity link, a seat count and a scheduling block of start,
 * end, duration, slot, shift and time-zone values. Each navigation in the entity class is tied by
 * a ForeignKey attribute to one id in the base, and several navigations target the same consent,
 * employee, employer or user types.
 */
namespace FenlaLin.Domain.Entities.PersonageManagement
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using NpgsqlTypes;
    using FenlaLin.Domain.Entities.Base;
    using FenlaLin.Domain.Entities.BucketManager.Interface;
    using FenlaLin.Domain.Entities.CategoryManagement;
    using FenlaLin.Domain.Entities.CategoryManagement.Interface;
    using FenlaLin.Domain.Entities.CatalogueManagement.Interface;
    using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
    using FenlaLin.Domain.Entities.PersonageManagement.Interface;
    using FenlaLin.Domain.Entities.StateManagement.Interface;
    using FenlaLin.Domain.Entities.UserManagement.Interface;
    using FenlaLin.Domain.Enums;
    using FenlaLin.Domain.Interfaces;

    /// <summary>
    /// Abstract holder of every stored column. The entity class below only adds relationships on
    /// top of these values.
    /// </summary>
    public abstract class RoomAmenityCommonBase:
        MainSubCategoryBaseEntity,
        Interface.IRoomAmenity
    {
        #region Units

        #endregion Units

        #region Properties

        /// <summary>
        /// NotMapped keeps this out of the table. Every instance reports 90406, a different
        /// constant from the bed record's 90400.
        /// </summary>
        [NotMapped]
        public override int EntityKey => 90406;

        #endregion Properties

        #region ICategorizable

        public long? SubcategoryTypeId { get; set; }

        #endregion ICategorizable

        #region IIdentifiable

        /// <summary>
        /// Identity column. When it is left at 0, the database assigns the number on insert and
        /// Entity Framework reads it back, so a new amenity has its number only after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RoomAmenityNo { get; set; }

        #endregion IIdentifiable

        #region IEntitlement

        public Guid? ClassLevelId { get; set; }
        public Guid? DinerOwnerConsentId { get; set; }
        public Guid? DinerOwnerId { get; set; }

        #endregion IEntitlement

        #region IAmenityize

        /// <summary>
        /// Only AmenityConsentId gets a navigation, AmenityConsent; AmenityId stays a raw value.
        /// </summary>
        public Guid? AmenityConsentId { get; set; }
        public Guid? AmenityId { get; set; }

        #endregion IAmenityize

        #region IHaveCapacity

        /// <summary>
        /// Non-nullable, so an amenity created without a seat count holds 0. The reservation and
        /// sharing flags beside it are nullable, so null is distinct from false.
        /// </summary>
        public int TotalNumberOfSeats { get; set; }
        public bool? IsReserved { get; set; }
        public bool? IsShared { get; set; }

        #endregion IHaveCapacity

        #region IMasterDataVisual

        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public NpgsqlPolygon? SpacePlan2D { get; set; }

        #endregion IMasterDataVisual

        #region IIsolatable

        /// <summary>
        /// PostgreSQL parses this jsonb column on write, so the string must be valid JSON text or
        /// saving fails.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? AdministrativeData { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        #endregion IIsolatable

        #region IHaveDistribution

        #region Proposal

        /// <summary>
        /// The proposer, transaction and object each come as a consent id, an id and a numeric key.
        /// Only the consent ids get navigations in RoomAmenityCommon.
        /// </summary>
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
        /// StartDateTime, EndDateTime, StartUtc and EndUtc are independent properties. Nothing in
        /// this class converts between them using TimeZoneId or checks that the end comes after the
        /// start, so code that sets one pair must keep the other pair in step.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }

        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }

        /// <summary>
        /// Duration, slot count and shift count are nullable and stored as given. None of them is
        /// derived from the start and end values here.
        /// </summary>
        public TimeSpan? TimeDuration { get; set; }

        public int? NumberOfSlots { get; set; }

        public int? NumberOfShifts { get; set; }

        public string TimeZoneId { get; set; }

        /// <summary>
        /// A plain bool, so a new amenity is not an all-day event unless this is set. Setting it
        /// changes none of the start or end values.
        /// </summary>
        public bool IsAllDayEvent { get; set; }

        public DateTimeOffset? StartUtc{ get; set; }

        public DateTimeOffset? EndUtc{ get; set; }

        #endregion Proposal

        #region Routing

        /// <summary>
        /// Stored as jsonb, so every dictionary value must serialise to JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }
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

        #endregion Routing

        #region Coordination

        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// A non-nullable int that reads 0 until set, while the status ids beside it may stay null.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        #endregion Coordination

        #region Certification

        public Certification Certification { get; set; }

        #endregion Certification

        #region Approval

        #region Record instance

        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        #endregion Record instance

        #endregion Approval

        #endregion IHaveDistribution

        #region ISynchronizable

        /// <summary>
        /// When left at the default 0, the database assigns Version and SyncId on insert, and
        /// Entity Framework reads them back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Not generated by the database, so it keeps DateTime's default value unless code sets it.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        #endregion ISynchronizable

        #region ITrackable

        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

        #endregion ITrackable

    }

    /// <summary>
    /// The persisted entity. Each virtual navigation is matched by name to an id column from the
    /// base, so Entity Framework can load the related row; virtual lets a lazy-loading proxy, if
    /// enabled, override it.
    /// </summary>
    public class RoomAmenityCommon :
        RoomAmenityCommonBase,
        Interface.IRoomAmenity
    {
        #region ICategorizable

        [ForeignKey("SubcategoryTypeId")]
        virtual public SubCategoryCore? SubcategoryType { get; set; }

        #endregion ICategorizable

        #region IEntitlement

        [ForeignKey("SubcategoryId")]
        virtual public SubCategoryCore? SubCategory { get; set; }

        [ForeignKey("ClassLevelId")]
        virtual public IClassLevel? ClassLevel { get; set; }

        [ForeignKey("DinerOwnerConsentId")]
        virtual public IConsent? DinerOwnerConsent { get; set; }

        #endregion IEntitlement

        #region IAmenityize

        /// <summary>
        /// Several properties here reference IConsent, so this one names AmenityConsentId
        /// explicitly to stay distinct from the entitlement and proposal consents.
        /// </summary>
        [ForeignKey("AmenityConsentId")]
        virtual public IConsent? AmenityConsent { get; set; }

        #endregion IAmenityize

        #region IIsolatable

        [ForeignKey("PrivacyPolicyId")]
        virtual public IPrivacyPolicy? PrivacyPolicy { get; set; }

        #endregion IIsolatable

        #region IHaveDistribution

        #region Proposal

        [ForeignKey("ProposerConsentId")]
        virtual public IConsent? ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        virtual public IConsent? TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        virtual public IConsent? ObjectConsent { get; set; }

        #endregion Proposal

        #region Coordination

        /// <summary>
        /// Each coordination navigation is keyed by the matching Guid id in the base. A null id
        /// leaves the navigation empty.
        /// </summary>
        [ForeignKey("ActionId")]
        virtual public IAction? Action { get; set; }
        [ForeignKey("EventId")]
        virtual public IEvent? Event { get; set; }
        [ForeignKey("ActivityId")]
        virtual public IActivity? Activity { get; set; }
        [ForeignKey("ContractId")]
        virtual public IContract? Contract { get; set; }
        [ForeignKey("CurrentStatusId")]
        virtual public IStatus? CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        virtual public ICommStatus? CurrentCommStatus { get; set; }

        #endregion Coordination


        #endregion IHaveDistribution

        #region Approval
        /// <summary>
        /// Approval, creation and modification all target IEmployee and IEmployer, so each
        /// relationship needs its own ForeignKey name.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        virtual public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        virtual public IEmployer? ApprovedByEmployer { get; set; }

        #endregion Approval

        #region ITrackable

        /// <summary>
        /// Creator and modifier both target IUser and are kept apart by their separate id columns.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        virtual public IUser? CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        virtual public IUser? ModifiedByUser { get; set; }
        
        [ForeignKey("CreatedByEmployeeId")]
        virtual public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        virtual public IEmployer? CreatedByEmployer { get; set; }
        
        [ForeignKey("ModifiedByEmployeeId")]
        virtual public IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        virtual public IEmployer? ModifiedByEmployer { get; set; }

        #endregion ITrackable
    }

}
