/*
 * Declares the roadway entity in two layers. RoadwayCommonBase holds every scalar column: a
 * constant entity key, subcategory and affiliation keys, and polygon, point and segment geometry.
 * It also holds timing, message routing, correlation, state and approval, versioning,
 * synchronization, and creator and modifier ids. RoadwayCommon adds Entity Framework Core
 * navigations, each bound by name to one of those keys. The DTO shapes derive from the base alone,
 * so they share its columns but none of its navigations.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Text.Json;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;
using Action = FenlaLin.Domain.Entities.StateManagement.Interface.IAction;
using Event = FenlaLin.Domain.Entities.StateManagement.Interface.IEvent;

namespace FenlaLin.Domain.Entities.WorldAtlas
{
    /// <summary>
    /// Being abstract, it is never stored on its own; RoadwayCommon and the roadway DTOs derive
    /// from it.
    /// </summary>
    public abstract class RoadwayCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>, Interface.IRoadway, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IBaseTracker, ICorrelation, ITrack, IVersion, IStateFul, ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, FenlaLin.Domain.Models.ModelCollection.ITransactionStatus, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        /// <summary>
        /// A constant, so every roadway instance reports the same key; SubdivisionCommonBase
        /// returns 60702 instead.
        /// </summary>
        public override int EntityKey => 60709;

        /// <summary>
        /// A long? rather than a Guid? like the other keys here; RoadwayCommon binds its
        /// SubcategoryType navigation to it by name.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }

        public string ImagePath { get; set; }
        public string Icon { get; set; }

        public Enums.InfographicType Infographic { get; set; }

        /// <summary>
        /// Maps to PostgreSQL's polygon type, and the Nullable wrapper lets null mean no plan is
        /// stored.
        /// </summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; }

        /// <summary>
        /// Stored as jsonb from a plain string, so the text must be valid JSON; PostgreSQL rejects
        /// anything else on write.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string AdministrativeData { get; set; }

        #region Navigation Access Path

        #region Privacy Policy
        public Guid? PrivacyPolicyId { get; set; }
        #endregion

        #region Proposer
        /// <summary>
        /// Each affiliation (proposer, transaction, object) carries its own consent id, a Guid id
        /// and a long key. All are nullable and independent, so a record can hold a key without the
        /// id or the reverse.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public long? ProposerKey { get; set; }
        #endregion

        #region Transaction
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }
        #endregion

        #region Object
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }
        #endregion

        #endregion

        #region Time
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }
        public string TimeZoneId { get; set; }
        public bool IsAllDayEvent { get; set; }
        /// <summary>
        /// StartUtc and EndUtc are plain settable properties, and nothing here derives them from
        /// StartDateTime, EndDateTime and TimeZoneId. Whoever changes one set must update the
        /// other.
        /// </summary>
        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }
        #endregion

        #region Base Tracker
        [Column(TypeName = "jsonb")]
        public string Route { get; set; }
        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }
        /// <summary>
        /// An NpgsqlLSeg is a line segment between two points, not a number. A segment from (0,0)
        /// to (3,4) has a length of 5, which has to be computed from its endpoints.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }
        #endregion

        #region FlexData Route
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }
        public string ExchangeName { get; set; }

        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }

        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        #endregion

        #region MassTransit Route
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }
        #endregion

        #region Correlation
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        #endregion

        #region Tracker
        public Guid? TrackingNumber { get; set; }
        #endregion

        #region State Manager
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        public int CurrentState { get; set; }
        #endregion

        #region State
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Enums.Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// Nullable, so IsRequisite and IsApproved each have three states: true, false and unset.
        /// </summary>
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")] public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        #endregion

        #region Versioning
        /// <summary>
        /// Marked as identity, so the database assigns Version on insert instead of taking it from
        /// the object; SyncId below works the same way.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        #endregion

        #region Database Syncronization
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable, so an instance that never sets it carries DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        #endregion

        #region User
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion
    }

    public class RoadwayCommon : RoadwayCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntity<Entities.CategoryManagement.SubCategoryCore, Guid>
    {
        /// <summary>
        /// Each ForeignKey string must match a key property name exactly. SubcategoryType and
        /// SubCategory both point at SubCategoryCore through different keys, so a row can reference
        /// two different subcategories.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public Entities.CategoryManagement.SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public Entities.CategoryManagement.SubCategoryCore SubCategory { get; set; }

        /// <summary>
        /// From here on the related types are interfaces. Entity Framework Core fills a navigation
        /// only when its related row is loaded, so a key may be set while its navigation is still
        /// null.
        /// </summary>
        [ForeignKey("PrivacyPolicyId")]
        public Entities.UserManagement.Interface.IPrivacyPolicy PrivacyPolicy { get; set; }

        [ForeignKey("ProposerConsentId")]
        public Entities.CategoryManagement.Interface.IConsent ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public Entities.CategoryManagement.Interface.IConsent TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public Entities.CategoryManagement.Interface.IConsent ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public Entities.StateManagement.Interface.IAction Action { get; set; }

        [ForeignKey("EventId")]
        public Entities.StateManagement.Interface.IEvent Event { get; set; }

        [ForeignKey("ActivityId")]
        public Entities.StateManagement.Interface.IActivity Activity { get; set; }

        [ForeignKey("ContractId")]
        public Entities.StateManagement.Interface.IContract Contract { get; set; }

        [ForeignKey("CurrentStatusId")]
        public Entities.StateManagement.Interface.IStatus CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public Entities.StateManagement.Interface.ICommStatus CurrentCommStatus { get; set; }

        [ForeignKey("ApprovedByEmployeeId")]
        public Entities.EmployeeManagement.Interface.IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public Entities.EmployeeManagement.Interface.IEmployer ApprovedByEmployer { get; set; }

        [ForeignKey("CreatedByUserId")]
        public Entities.UserManagement.Interface.IUser CreatedByUser { get; set; }

        [ForeignKey("ModifiedByUserId")]
        public Entities.UserManagement.Interface.IUser ModifiedByUser { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public Entities.EmployeeManagement.Interface.IEmployee CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public Entities.EmployeeManagement.Interface.IEmployer CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public Entities.EmployeeManagement.Interface.IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public Entities.EmployeeManagement.Interface.IEmployer ModifiedByEmployer { get; set; }
    }
}
