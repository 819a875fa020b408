/*
 * Defines a freight-transport detail record in four shapes that share one abstract base.
 * FreightTransportDetailCommonBase holds every scalar property: keys, scheduling times,
 * message-routing fields, correlation ids, state, approval, sync and audit data.
 * FreightTransportDetailCommon adds navigations whose ForeignKey attributes name the base's key
 * properties as strings, so a key and its string must change together. The DTO mirrors those
 * navigations with short DTO types, and the short DTO and model add nothing. Because all four
 * types derive from the base, a property added there appears in every shape at once.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;
using System.Diagnostics;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;
using FenlaLin.Extensions;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.FreightManagement.Interface;
using FenlaLin.Domain.Entities.ProjectManagement.Interface;
using FenlaLin.Domain.Entities.TransportManagement.Interface;
using FenlaLin.Domain.Entities.UiManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.CompanyManagement.Interface;
using FenlaLin.Domain.Entities.HireManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.ProjectManagement;
using FenlaLin.Domain.Entities.DiaryManagement;
using FenlaLin.Domain.Entities.TransportManagement;
using FenlaLin.Domain.Entities.CompanyManagement;
using FenlaLin.Domain.Entities.HireManagement;
using FenlaLin.Domain.Entities.UiManagement;
using FenlaLin.Domain.Entities.StateManagement;

namespace FenlaLin.Domain.Entities.FreightManagement
{
    /// <summary>
    /// Abstract, so it is never created on its own. The entity, both DTOs and the model inherit
    /// every property it declares, which keeps the column set in one place.
    /// </summary>
    public abstract class FreightTransportDetailCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase<Guid>, IFreightTransportDetail, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, ITimeDuration, ITime, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
    {
        /// <summary>
        /// Returns the same constant for every instance, and none of the four subclasses below
        /// overrides it. It is not computed from any property.
        /// </summary>
        public override int EntityKey { get { return 40323; } }

        /// <summary>
        /// Unlike the Guid keys that follow, this key is a long, and it backs the SubcategoryType
        /// navigation.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Each nullable Guid here backs the navigation of the same name minus "Id" in
        /// FreightTransportDetailCommon. A null value means that relationship is absent.
        /// </summary>
        public Guid? BusinessDiaryBookingId { get; set; }
        public Guid? PickUpBranchId { get; set; }
        public Guid? DropOffBranchId { get; set; }
        public Guid? InsuranceId { get; set; }
        public Guid? ChecklistFormId { get; set; }
        /// <summary>
        /// These are non-nullable ints, so an unset limit reads as 0 rather than null. Nothing in
        /// this class compares one limit against the other.
        /// </summary>
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }
        public string? Icon { get; set; }
        /// <summary>
        /// Non-nullable enum, so an unset value is the enum's zero member.
        /// </summary>
        public InfographicType Infographic { get; set; }

        // ITransactionAffiliation
        public Guid? PrivacyPolicyId { get; set; }
        /// <summary>
        /// The proposer, transaction and object affiliations are each described by a consent id, a
        /// Guid id and a long key. These are separate properties, and nothing here keeps them in
        /// step.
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
        /// Start and end are both optional, and nothing here requires EndDateTime to fall after
        /// StartDateTime.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }
        /// <summary>
        /// TimeDuration and the slot and shift counts are stored beside the start and end rather
        /// than computed from them. Changing one of these values does not update the others.
        /// </summary>
        public TimeSpan? TimeDuration { get; set; }
        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }
        public string? TimeZoneId { get; set; }
        public bool IsAllDayEvent { get; set; } = false;
        /// <summary>
        /// StartUtc and EndUtc sit beside StartDateTime and EndDateTime, and this class does no
        /// conversion between them using TimeZoneId. Whoever sets one pair must also set the other.
        /// </summary>
        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }

        /// <summary>
        /// Mapped to a single jsonb column, so entries can be added or removed without a schema
        /// change. Values are typed object, so readers must check what each entry holds.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }
        /// <summary>
        /// Message-routing fields, all optional. Headers is one string rather than a collection, so
        /// any structure inside it is up to its writer and reader.
        /// </summary>
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// Plain DateTime, unlike the DateTimeOffset start and end above, so no offset is stored
        /// with this value.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public int? AccountingKey { get; set; }

        /// <summary>
        /// Three optional Guids link records together: a parent correlation, this record's
        /// correlation and a tracking number. None is generated here, so each stays null until set.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// CurrentState is a plain int kept beside CurrentStatusId, and the class ties neither
        /// value to the other. An unset state reads as 0.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        /// <summary>
        /// Non-nullable enum, so an unset value is its zero member. IsRequisite, by contrast, is
        /// nullable and may stay null.
        /// </summary>
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }

        // IApprobationBase
        public bool? IsApproved { get; set; }

        /// <summary>
        /// IsApproved above has three states: null, true and false. Nothing here sets ApprovedOn or
        /// an approver key when that flag changes.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        // IDataSynchronization
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /// <summary>
        /// Like Version above, SyncId is database-generated on add. EF Core expects the store to
        /// supply it on insert and reads the value back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable DateTime, so if left unset it is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// The entity's six audit navigations name these properties in their ForeignKey attributes.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }
        
    /// <summary>
    /// Entity type that adds navigations for keys declared above, each found by the name in its
    /// ForeignKey string. Renaming a base property means changing the matching string here as well.
    /// </summary>
    public class FreightTransportDetailCommon : FreightTransportDetailCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }

        [ForeignKey("BusinessDiaryBookingId")]
        public IBusinessDiaryBooking? BusinessDiaryBooking { get; set; }

        /// <summary>
        /// PickUpBranch and DropOffBranch share the type IBranch, and the consents further down
        /// share IConsent. Only the key names keep these relationships apart.
        /// </summary>
        [ForeignKey("PickUpBranchId")]
        public IBranch? PickUpBranch { get; set; }

        [ForeignKey("DropOffBranchId")]
        public IBranch? DropOffBranch { get; set; }

        [ForeignKey("InsuranceId")]
        public IInsurance? Insurance { get; set; }

        [ForeignKey("ChecklistFormId")]
        public IForm? ChecklistForm { get; set; }


        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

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

        /// <summary>
        /// Approval, creation and modification each link to both an employee and an employer, and
        /// every one of these navigations may be null.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }

        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Transfer shape of the detail record. It uses the same navigation names, but each related
    /// item is a ShortDto type. It derives from the base, not from the entity, so none of the
    /// ForeignKey attributes carry over.
    /// </summary>
    public class FreightTransportDetailCommonDto : FreightTransportDetailCommonBase
    {
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }

        public SubCategoryCoreShortDto? SubCategory { get; set; }

        public BusinessDiaryBookingCommonShortDto? BusinessDiaryBooking { get; set; }

        public BranchCommonShortDto? PickUpBranch { get; set; }

        public BranchCommonShortDto? DropOffBranch { get; set; }

        public InsuranceCommonShortDto? Insurance { get; set; }

        public FormCommonShortDto? ChecklistForm { get; set; }

        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        public ConsentCommonShortDto? ProposerConsent { get; set; }

        public ConsentCommonShortDto? TransactionConsent { get; set; }

        public ConsentCommonShortDto? ObjectConsent { get; set; }

        public ActionCommonShortDto? Action { get; set; }

        public EventCommonShortDto? Event { get; set; }

        public ActivityCommonShortDto? Activity { get; set; }

        public ContractCommonShortDto? Contract { get; set; }

        public StatusCommonShortDto? CurrentStatus { get; set; }

        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        public UserCommonShortDto? CreatedByUser { get; set; }

        public UserCommonShortDto? ModifiedByUser { get; set; }

        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Declares no members, so it holds only the base's scalar properties and no related items.
    /// </summary>
    public class FreightTransportDetailCommonShortDto : FreightTransportDetailCommonBase
    {
    }

    /// <summary>
    /// Also declares no members, so it matches the base exactly.
    /// </summary>
    public class FreightTransportDetailCommonModel : FreightTransportDetailCommonBase
    {
    }
}
