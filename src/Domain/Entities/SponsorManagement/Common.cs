/*
 * Defines the stored shape of a basic-need record and three companion types built on it.
 * BasicNeedCommonBase holds only scalar values and key ids, with several PostgreSQL-specific
 * column choices. BasicNeedCommon adds navigation properties, each tied to one of those ids by a
 * ForeignKey attribute that names the id as a string. BasicNeedCommonDto replaces each navigation
 * with a same-named short DTO, while BasicNeedCommonShortDto and BasicNeedCommonModel add nothing.
 * All four share one base, so a property added there appears in every one of them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Models;
using FenlaLin.Domain.Models.ModelCollection;

using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SponsorManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.SponsorManagement
{
    /// <summary>
    /// Being abstract, this class is only ever used through a subclass. It fixes the scalar column
    /// set, the IBasicNeed contract and the entity key that the entity, DTO, short DTO and model
    /// all inherit.
    /// </summary>
    public abstract class BasicNeedCommonBase : MainSubCategoryBaseEntity, IBasicNeed
    {
        /// <summary>
        /// An initialized get-only auto-property, so every instance of every subclass, DTOs and
        /// models included, reports this same value, and nothing outside the class can reassign it.
        /// </summary>
        public override int EntityKey { get; } = 90604;

        #region Affiliation Properties
        /* SubCategory */

        public long? SubcategoryTypeId { get; set; }

        #region Implicit Members
        /// <summary>
        /// Identity generation makes the database assign BasicNeedNo when the row is inserted, so
        /// its real value is known only after the insert is saved.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int BasicNeedNo { get; set; }
        /// <summary>
        /// NecessityConsentId gets a navigation in BasicNeedCommon. NecessityId, just below, gets
        /// none and stays a plain value.
        /// </summary>
        public Guid? NecessityConsentId { get; set; }
        public Guid? NecessityId { get; set; }
        public bool? IsEssential { get; set; }
        public string Icon { get; set; }
        public FenlaLin.Domain.Enums.InfographicType Infographic { get; set; }
        public Guid? BucketDetailConsentId { get; set; }
        public Guid? BucketDetailAccessKeyId { get; set; }
        /// <summary>
        /// Npgsql geometric types that map to PostgreSQL polygon, point and lseg columns. As
        /// nullable structs, they let a record leave the area, centre or distance unset.
        /// </summary>
        public NpgsqlTypes.NpgsqlPolygon? ArialPlan2D { get; set; }
        public decimal? GeoLocalRadius { get; set; }
        public NpgsqlTypes.NpgsqlPoint? CenterPoint { get; set; }
        public NpgsqlTypes.NpgsqlLSeg? MaxDistance { get; set; }

        /// <summary>
        /// Stored in a jsonb column but typed as a string, so this class neither parses nor checks
        /// the JSON. Text that is not well-formed JSON is rejected by PostgreSQL when the row is
        /// written.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string AdministrativeData { get; set; }
        #endregion Implicit Members

        #region NavigationAccessPath

        /// <summary>
        /// Key for the PrivacyPolicy navigation on BasicNeedCommon. Because it is nullable, a
        /// record can be stored without a policy.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }

        #endregion NavigationAccessPath
        /* ProposerAffiliation */

        public Guid? ProposerConsentId { get; set; }
        /// <summary>
        /// In the proposer, transaction and object affiliations, only the consent id gets a
        /// navigation in BasicNeedCommon. The id and the long key of each are stored as plain
        /// values.
        /// </summary>
        public Guid? ProposerId { get; set; }
        public long? ProposerKey { get; set; }

        /* TransactionAffiliation */

        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }

        /* ObjectAffiliation */

        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }

        /* TimeFrame */

        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }

        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }

        public string TimeZoneId { get; set; }
        public bool IsAllDayEvent { get; set; }
        /// <summary>
        /// StartUtc and EndUtc sit beside StartDateTime, EndDateTime and TimeZoneId, and no code
        /// here derives one from another. Whatever sets them must keep the pairs consistent.
        /// </summary>
        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }

        /* ExtensionData */

        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }

        /* FlexDataRoute */

        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        /// <summary>
        /// Headers is a single string rather than a map, so any structure inside it is up to the
        /// code that writes and reads it.
        /// </summary>
        public string Headers { get; set; }

        /* TransitRoute */

        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }

        /* OtherSettings */
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }

        /* Correlation */

        public Guid? ParentCorrelationId { get; set; }
        /// <summary>
        /// CorrelationId and ParentCorrelationId are independent nullable Guids. No navigation
        /// links a record to its parent here.
        /// </summary>
        public Guid? CorrelationId { get; set; }

        /* Track */

        public Guid? TrackingNumber { get; set; }

        /* StateFul */

        #region Implicit Members

        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// CurrentState is a non-nullable int, so a new instance starts at 0 while CurrentStatusId
        /// starts null. Nothing here keeps the two in step.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        /// <summary>
        /// Certification and Infographic are non-nullable enums, so an instance that never sets
        /// them holds each enum's zero value.
        /// </summary>
        public FenlaLin.Domain.Enums.Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        #endregion Implicit Members

        /* ApprobationBase */

        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }


        /* DataSynchronization */

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Like BasicNeedNo, Version and SyncId are assigned by the database on insert. Timestamp
        /// is a non-nullable DateTime, so an unset instance holds DateTime.MinValue.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }


        /* UserBase */

        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }


        /* EmployeeBase */
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion Affiliation Properties
    }

    /// <summary>
    /// Each navigation below is linked to its key by a ForeignKey string, which the compiler does
    /// not check. Renaming a key property in the base therefore means editing the matching string
    /// here.
    /// </summary>
    public class BasicNeedCommon : BasicNeedCommonBase, IMainSubCategoryBaseEntity
    {
        #region Affiliation Properties
        #region Subcategory

        /// <summary>
        /// SubcategoryType and SubCategory share the type SubCategoryCore but use different keys,
        /// so they form two separate relationships rather than one.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }
        #endregion Subcategory

        [ForeignKey("NecessityConsentId")]
        public IConsent? NecessityConsent { get; set; }

        [ForeignKey("BucketDetailConsentId")]
        public IConsent? BucketDetailConsent { get; set; }

        #region NavigationAccessPath
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
        #endregion NavigationAccessPath

        #region ProposerAffiliation
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }
        #endregion ProposerAffiliation

        #region TransactionAffiliation
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }
        #endregion TransactionAffiliation

        #region ObjectAffiliation
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }
        #endregion ObjectAffiliation

        #region StateFul

        #region Implicit Members

        /// <summary>
        /// The state navigations reach the action, event, activity, contract and two status
        /// records. CurrentState itself has no navigation and stays a scalar.
        /// </summary>
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }
        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }
        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }
        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }

        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }
        #endregion Implicit Members
        #endregion StateFul

        #region ApprobationBase

        /// <summary>
        /// Approval, creation and modification each have separate employee and employer
        /// navigations. Every key behind them is a nullable Guid, so each change can point at an
        /// employee, an employer, both or neither.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }
        #endregion ApprobationBase

        #region UserBase

        /// <summary>
        /// User and employee audit navigations exist side by side, and nothing here requires either
        /// set to be filled.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }
        #endregion UserBase

        #region EmployeeBase
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
        #endregion EmployeeBase
        #endregion Affiliation Properties
    }

    /// <summary>
    /// Each of the entity's 22 navigations has a same-named property here, typed as a short DTO
    /// instead of an interface, so a serialized record carries summaries of related data rather
    /// than full entities. The scalar keys still come along from the base.
    /// </summary>
    public class BasicNeedCommonDto : BasicNeedCommonBase
    {
        #region Affiliation Properties

        /* SubCategory */
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }

        /* NecessityConsentId */
        public ConsentCommonShortDto? NecessityConsent { get; set; }
        public ConsentCommonShortDto? BucketDetailConsent { get; set; }

        #region NavigationAccessPath

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        #endregion NavigationAccessPath
        /* ProposerAffiliation */

        public ConsentCommonShortDto ProposerConsent { get; set; }

        /* TransactionAffiliation */

        public ConsentCommonShortDto TransactionConsent { get; set; }

        /* ObjectAffiliation */

        public ConsentCommonShortDto ObjectConsent { get; set; }

        /* StateFul */

        #region Implicit Members
        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }

        public StatusCommonShortDto? CurrentStatus { get; set; }

        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        #endregion Implicit Members


        /* ApprobationBase */

        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        /* UserBase */

        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }

        /* EmployeeBase */

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

        #endregion Affiliation Properties
    }

    /// <summary>
    /// Adds nothing to the base, so it carries keys and values without any related-record
    /// summaries.
    /// </summary>
    public class BasicNeedCommonShortDto : BasicNeedCommonBase
    {
    }

    /// <summary>
    /// Also carries only the base's scalars; it differs from BasicNeedCommonShortDto only by type
    /// name, so callers choose between the two by type alone.
    /// </summary>
    public class BasicNeedCommonModel : BasicNeedCommonBase
    {
    }
}
