/*
 * Defines the stored passenger-transport detail record as an abstract base holding every scalar
 * column and an entity subclass that adds navigation properties. The base references a booking,
 * pick-up and drop-off branches, insurance and a checklist form by id. It also holds scheduling
 * times and the same affiliation, routing, correlation, state, approval, sync and audit columns as
 * PassengerTransportCommonBase. PassengerTransportDetailCommon binds each navigation to one of
 * those ids through a [ForeignKey] name string. Scheduling values are stored as given, and nothing
 * in these classes derives one from another.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


using DomainInterfacesTravelManagement = FenlaLin.Domain.Entities.TravelManagement.Interface;

using DomainEntitiesBase = FenlaLin.Domain.Entities.Base;
using DomainInterfaces = FenlaLin.Domain.Interfaces;
using DomainContracts = FenlaLin.Domain.Contracts;
using DomainModelCollection = FenlaLin.Domain.Models.ModelCollection;
using DomainEnums = FenlaLin.Domain.Enums;
using DomainEntitiesCategoryManagement = FenlaLin.Domain.Entities.CategoryManagement;
using DomainInterfacesCategoryManagement = FenlaLin.Domain.Entities.CategoryManagement.Interface;
using DomainInterfacesDiaryManagement = FenlaLin.Domain.Entities.DiaryManagement.Interface;
using DomainInterfacesCompanyManagement = FenlaLin.Domain.Entities.CompanyManagement.Interface;
using DomainInterfacesHireManagement = FenlaLin.Domain.Entities.HireManagement.Interface;
using DomainInterfacesUiManagement = FenlaLin.Domain.Entities.UiManagement.Interface;
using DomainInterfacesUserManagement = FenlaLin.Domain.Entities.UserManagement.Interface;
using DomainInterfacesStateManagement = FenlaLin.Domain.Entities.StateManagement.Interface;
using DomainInterfacesEmployeeManagement = FenlaLin.Domain.Entities.EmployeeManagement.Interface;



#endregion

namespace FenlaLin.Domain.Entities.TravelManagement
{
    #region Dependency Classes

    /// <summary>
    /// Unlike PassengerTransportCommonBase, this base implements ITimeDuration and ITime and has no
    /// transport-mode flags and no TransportId.
    /// </summary>
    public abstract class PassengerTransportDetailCommonBase : DomainEntitiesBase.MainSubCategoryBaseEntity,
        DomainEntitiesBase.IMainSubCategoryBaseEntityBase,
        DomainEntitiesBase.IMainSubCategoryBaseEntityBase<Guid>,
        DomainInterfaces.IMainBaseEntity<Guid>,
        DomainInterfaces.IBaseEntity<Guid>,
        DomainInterfaces.IKey<Guid>,
        DomainInterfacesTravelManagement.IPassengerTransportDetail,
        DomainContracts.INavigationAccessPath,
        DomainInterfaces.IObjectAffiliation,
        DomainInterfaces.ITransactionAffiliation,
        DomainContracts.IProposerAffiliation,
        DomainInterfaces.ITimeDuration,
        DomainInterfaces.ITime,
        DomainInterfaces.IFlexDataRoute,
        DomainInterfaces.ITransitRoute,
        DomainInterfaces.ICorrelation,
        DomainInterfaces.ITrack,
        DomainInterfaces.IMassTransitRoute,
        DomainModelCollection.ITransactionStatus,
        DomainInterfaces.IStateFul,
        DomainInterfaces.IApprobationBase,
        DomainInterfaces.IDataSynchronization,
        DomainInterfaces.IVersion,
        DomainInterfaces.IUserBase,
        DomainInterfaces.IEmployeeBase
    {
        /// <summary>
        /// Returns the fixed value 40409 for every instance. PassengerTransportCommonBase returns
        /// 40408, so the two types can be told apart by this key.
        /// </summary>
        public override int EntityKey
        {
            get { return 40409; }
        }

        public long? SubcategoryTypeId
        {
            get; set;
        }

        /// <summary>
        /// These are the ids of the related booking, branches, insurance and form. Each has a
        /// navigation with the same stem in PassengerTransportDetailCommon, and null means no link.
        /// </summary>
        public Guid? BusinessDiaryBookingId
        {
            get; set;
        }

        /// <summary>
        /// PickUpBranchId and DropOffBranchId both reference branches and may hold the same value.
        /// Nothing here requires them to differ.
        /// </summary>
        public Guid? PickUpBranchId
        {
            get; set;
        }

        public Guid? DropOffBranchId
        {
            get; set;
        }

        public Guid? InsuranceId
        {
            get; set;
        }

        public Guid? ChecklistFormId
        {
            get; set;
        }

        /// <summary>
        /// Non-nullable counts that read 0 when unset. No ordering between the two is applied here.
        /// </summary>
        public int MaxAttendees
        {
            get; set;
        }

        public int MinAttendees
        {
            get; set;
        }

        public string Icon
        {
            get; set;
        }

        /// <summary>
        /// Enum-typed and non-nullable, so an unset value is the enum's zero member.
        /// </summary>
        public DomainEnums.InfographicType Infographic
        {
            get; set;
        }

        /// <summary>
        /// Only PrivacyPolicyId and the three ...ConsentId members get navigations in the entity.
        /// The proposer, transaction and object ids and keys stay bare scalars.
        /// </summary>
        public Guid? PrivacyPolicyId
        {
            get; set;
        }

        public Guid? ProposerConsentId
        {
            get; set;
        }

        public Guid? ProposerId
        {
            get; set;
        }

        public long? ProposerKey
        {
            get; set;
        }

        public Guid? TransactionConsentId
        {
            get; set;
        }

        public Guid? TransactionId
        {
            get; set;
        }

        public long? TransactionKey
        {
            get; set;
        }

        public Guid? ObjectConsentId
        {
            get; set;
        }

        public Guid? ObjectId
        {
            get; set;
        }

        public long? ObjectAffiliationKey
        {
            get; set;
        }

        /// <summary>
        /// Start and end with their offset, tagged with the timestamptz type name. StartUtc, EndUtc
        /// and TimeDuration are separate columns, so a caller that changes start or end must update
        /// them too. For example, 09:00+02:00 to 11:30+02:00 gives a duration of 2 h 30 min and UTC
        /// instants of 07:00 and 09:30, but each of those values must be assigned explicitly.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime
        {
            get; set;
        }

        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime
        {
            get; set;
        }

        /// <summary>
        /// Nullable TimeSpan, where null means no duration was recorded rather than zero.
        /// </summary>
        public TimeSpan? TimeDuration
        {
            get; set;
        }

        /// <summary>
        /// Slot and shift counts are nullable ints with no range check here. A zero or negative
        /// value passes through unchanged.
        /// </summary>
        public int? NumberOfSlots
        {
            get; set;
        }

        public int? NumberOfShifts
        {
            get; set;
        }

        /// <summary>
        /// A free-form string that this class does not validate against any time-zone database.
        /// </summary>
        public string TimeZoneId
        {
            get; set;
        }

        /// <summary>
        /// Non-nullable, so it is false by default. Setting it does not clear or adjust the start
        /// and end values.
        /// </summary>
        public bool IsAllDayEvent
        {
            get; set;
        }

        /// <summary>
        /// These carry no timestamptz tag, unlike StartDateTime and EndDateTime, and are not
        /// computed from them.
        /// </summary>
        public DateTimeOffset? StartUtc
        {
            get; set;
        }

        public DateTimeOffset? EndUtc
        {
            get; set;
        }

        /// <summary>
        /// Stored as one PostgreSQL jsonb column, so new keys need no schema change.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData
        {
            get; set;
        }

        /// <summary>
        /// Message-routing fields are plain columns. Headers is a single string rather than a
        /// collection.
        /// </summary>
        public string ExchangeName
        {
            get; set;
        }

        public string RoutingKey
        {
            get; set;
        }

        public string Headers
        {
            get; set;
        }

        public string MessageType
        {
            get; set;
        }

        public int? Priority
        {
            get; set;
        }

        public string ReplyToQueue
        {
            get; set;
        }

        public bool? IsPersisted
        {
            get; set;
        }

        /// <summary>
        /// A DateTime rather than a DateTimeOffset like the schedule fields, so it carries no
        /// offset of its own.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime
        {
            get; set;
        }

        public int? AccountingKey
        {
            get; set;
        }

        /// <summary>
        /// Correlation and tracking ids are independent nullable Guids that stay null until a
        /// caller assigns them.
        /// </summary>
        public Guid? ParentCorrelationId
        {
            get; set;
        }

        public Guid? CorrelationId
        {
            get; set;
        }

        public Guid? TrackingNumber
        {
            get; set;
        }

        /// <summary>
        /// Each of these state ids has a matching navigation in the entity. CurrentState below is
        /// an int code that nothing here keeps in step with CurrentStatusId.
        /// </summary>
        public Guid? ActionId
        {
            get; set;
        }

        public Guid? EventId
        {
            get; set;
        }

        public Guid? ActivityId
        {
            get; set;
        }

        public Guid? ContractId
        {
            get; set;
        }

        public int CurrentState
        {
            get; set;
        }

        public Guid? CurrentStatusId
        {
            get; set;
        }

        public Guid? CurrentCommStatusId
        {
            get; set;
        }

        public DomainEnums.Certification Certification
        {
            get; set;
        }

        public bool? IsRequisite
        {
            get; set;
        }

        /// <summary>
        /// The approval flag, time and approver ids are set independently and not checked against
        /// each other here.
        /// </summary>
        public bool? IsApproved
        {
            get; set;
        }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn
        {
            get; set;
        }

        public Guid? ApprovedByEmployeeId
        {
            get; set;
        }

        public Guid? ApprovedByEmployerId
        {
            get; set;
        }

        /// <summary>
        /// Version and SyncId are both marked as generated by the database on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version
        {
            get; set;
        }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId
        {
            get; set;
        }

        public bool IsBroadcast
        {
            get; set;
        }

        /// <summary>
        /// A non-nullable DateTime without the timestamptz tag. If it is never assigned it holds
        /// DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp
        {
            get; set;
        }

        public bool IsDownload
        {
            get; set;
        }

        public bool IsDeltaServe
        {
            get; set;
        }

        /// <summary>
        /// Audit ids for the creator and the last modifier, each split into user, employee and
        /// employer, with navigations of the same stem in the entity.
        /// </summary>
        public Guid? CreatedByUserId
        {
            get; set;
        }

        public Guid? ModifiedByUserId
        {
            get; set;
        }

        public Guid? CreatedByEmployeeId
        {
            get; set;
        }

        public Guid? CreatedByEmployerId
        {
            get; set;
        }

        public Guid? ModifiedByEmployeeId
        {
            get; set;
        }

        public Guid? ModifiedByEmployerId
        {
            get; set;
        }
    }

    #endregion

    /// <summary>
    /// The mapped entity. Each [ForeignKey] string names an inherited id property, so renaming an
    /// id requires updating the matching string or the relation no longer binds.
    /// </summary>
    public class PassengerTransportDetailCommon : PassengerTransportDetailCommonBase,
        DomainEntitiesBase.IMainSubCategoryBaseEntity,
        DomainEntitiesBase.IMainSubCategoryBaseEntity<DomainEntitiesCategoryManagement.SubCategoryCore, Guid>
    {
        #region Implementation of IMainSubCategoryBaseEntity

        /// <summary>
        /// Two SubCategoryCore navigations kept apart only by their different key names.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public DomainEntitiesCategoryManagement.SubCategoryCore SubcategoryType
        {
            get; set;
        }

        [ForeignKey("SubcategoryId")]
        public DomainEntitiesCategoryManagement.SubCategoryCore SubCategory
        {
            get; set;
        }
        #endregion

        [ForeignKey("BusinessDiaryBookingId")]
        public DomainInterfacesDiaryManagement.IBusinessDiaryBooking BusinessDiaryBooking
        {
            get; set;
        }

        /// <summary>
        /// Two IBranch navigations of the same type. The separate [ForeignKey] strings are what
        /// distinguish the pick-up relation from the drop-off one.
        /// </summary>
        [ForeignKey("PickUpBranchId")]
        public DomainInterfacesCompanyManagement.IBranch PickUpBranch
        {
            get; set;
        }

        [ForeignKey("DropOffBranchId")]
        public DomainInterfacesCompanyManagement.IBranch DropOffBranch
        {
            get; set;
        }

        /// <summary>
        /// Insurance and ChecklistForm are typed by interface, so any implementation can be
        /// assigned in code.
        /// </summary>
        [ForeignKey("InsuranceId")]
        public DomainInterfacesHireManagement.IInsurance Insurance
        {
            get; set;
        }

        [ForeignKey("ChecklistFormId")]
        public DomainInterfacesUiManagement.IForm ChecklistForm
        {
            get; set;
        }

        [ForeignKey("PrivacyPolicyId")]
        public DomainInterfacesUserManagement.IPrivacyPolicy PrivacyPolicy
        {
            get; set;
        }

        #region Implementation of IProposerAffiliation

        /// <summary>
        /// The proposer, transaction and object consent navigations each use their own ...ConsentId
        /// key, which keeps the IConsent relations from merging into one.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public DomainInterfacesCategoryManagement.IConsent ProposerConsent
        {
            get; set;
        }
        #endregion

        #region Implementation of ITransactionAffiliation

        [ForeignKey("TransactionConsentId")]
        public DomainInterfacesCategoryManagement.IConsent TransactionConsent
        {
            get; set;
        }
        #endregion

        #region Implementation of IObjectAffiliation

        [ForeignKey("ObjectConsentId")]
        public DomainInterfacesCategoryManagement.IConsent ObjectConsent
        {
            get; set;
        }
        #endregion

        #region Implementation of IStateFul

        /// <summary>
        /// These navigations mirror the base's state ids one to one.
        /// </summary>
        [ForeignKey("ActionId")]
        public DomainInterfacesStateManagement.IAction Action
        {
            get; set;
        }

        [ForeignKey("EventId")]
        public DomainInterfacesStateManagement.IEvent Event
        {
            get; set;
        }

        [ForeignKey("ActivityId")]
        public DomainInterfacesStateManagement.IActivity Activity
        {
            get; set;
        }

        [ForeignKey("ContractId")]
        public DomainInterfacesStateManagement.IContract Contract
        {
            get; set;
        }

        [ForeignKey("CurrentStatusId")]
        public DomainInterfacesStateManagement.IStatus CurrentStatus
        {
            get; set;
        }

        [ForeignKey("CurrentCommStatusId")]
        public DomainInterfacesStateManagement.ICommStatus CurrentCommStatus
        {
            get; set;
        }
        #endregion

        #region Implementation of IApprobationBase

        /// <summary>
        /// The approver employee and employer are separate keys. Nothing here requires the employee
        /// to belong to the employer.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public DomainInterfacesEmployeeManagement.IEmployee ApprovedByEmployee
        {
            get; set;
        }

        [ForeignKey("ApprovedByEmployerId")]
        public DomainInterfacesEmployeeManagement.IEmployer ApprovedByEmployer
        {
            get; set;
        }
        #endregion

        #region Implementation of IUserBase

        /// <summary>
        /// The user, employee and employer navigations that follow describe the same create and
        /// modify events from different identities, each with its own key.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public DomainInterfacesUserManagement.IUser CreatedByUser
        {
            get; set;
        }

        [ForeignKey("ModifiedByUserId")]
        public DomainInterfacesUserManagement.IUser ModifiedByUser
        {
            get; set;
        }
        #endregion

        #region Implementation of IEmployeeBase

        [ForeignKey("CreatedByEmployeeId")]
        public DomainInterfacesEmployeeManagement.IEmployee CreatedByEmployee
        {
            get; set;
        }

        [ForeignKey("CreatedByEmployerId")]
        public DomainInterfacesEmployeeManagement.IEmployer CreatedByEmployer
        {
            get; set;
        }

        [ForeignKey("ModifiedByEmployeeId")]
        public DomainInterfacesEmployeeManagement.IEmployee ModifiedByEmployee
        {
            get; set;
        }

        [ForeignKey("ModifiedByEmployerId")]
        public DomainInterfacesEmployeeManagement.IEmployer ModifiedByEmployer
        {
            get; set;
        }
        #endregion
    }
}
