/*
 * Defines the stored passenger-transport record in several shapes that share one abstract base.
 * PassengerTransportCommonBase holds every scalar column: foreign-key ids, passenger and
 * route-mode flags, message-routing fields, correlation ids, state, approval, sync and audit data.
 * PassengerTransportCommon adds navigation properties, each bound by a [ForeignKey] name string to
 * one of those inherited ids. PassengerTransportCommonDto exposes the same relations as short DTOs
 * with no mapping attributes. PassengerTransportCommonShortDto and PassengerTransportCommonModel
 * add nothing, so a column added to the base appears in every shape at once.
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
using DomainEntitiesTransportManagement = FenlaLin.Domain.Entities.TransportManagement;
using DomainInterfacesTransportManagement = FenlaLin.Domain.Entities.TransportManagement.Interface;
using DomainInterfacesUserManagement = FenlaLin.Domain.Entities.UserManagement.Interface;
using DomainInterfacesStateManagement = FenlaLin.Domain.Entities.StateManagement.Interface;
using DomainInterfacesEmployeeManagement = FenlaLin.Domain.Entities.EmployeeManagement.Interface;



#endregion

namespace FenlaLin.Domain.Entities.TravelManagement
{
    #region Dependency Classes

    /// <summary>
    /// Abstract, so only its subclasses are instantiated. Because it lists the interfaces directly,
    /// every property those interfaces require must be declared here or inherited from
    /// MainSubCategoryBaseEntity.
    /// </summary>
    public abstract class PassengerTransportCommonBase : DomainEntitiesBase.MainSubCategoryBaseEntity,
        DomainEntitiesBase.IMainSubCategoryBaseEntityBase,
        DomainEntitiesBase.IMainSubCategoryBaseEntityBase<Guid>,
        DomainInterfaces.IMainBaseEntity<Guid>,
        DomainInterfaces.IBaseEntity<Guid>,
        DomainInterfaces.IKey<Guid>,
        DomainInterfacesTravelManagement.IPassengerTransport,
        DomainContracts.INavigationAccessPath,
        DomainInterfaces.IObjectAffiliation,
        DomainInterfaces.ITransactionAffiliation,
        DomainContracts.IProposerAffiliation,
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
        /// Returns the fixed value 40408 for every instance, overriding the inherited member.
        /// PassengerTransportDetailCommonBase returns 40409, so the two types can be told apart by
        /// this key.
        /// </summary>
        public override int EntityKey
        {
            get { return 40408; }
        }

        /// <summary>
        /// A nullable long, unlike the Guid ids around it. The SubcategoryType navigation in
        /// PassengerTransportCommon binds to this property through its name string.
        /// </summary>
        public long? SubcategoryTypeId
        {
            get; set;
        }

        /// <summary>
        /// Key for the Transport navigation in PassengerTransportCommon. Null leaves the record
        /// with no linked transport.
        /// </summary>
        public Guid? TransportId
        {
            get; set;
        }

        /// <summary>
        /// The passenger-scope flags are independent nullable bools. Null (not set) stays distinct
        /// from false, and more than one flag may be true at once.
        /// </summary>
        public bool? IsLocalPassenger
        {
            get; set;
        }

        public bool? IsNationalPassenger
        {
            get; set;
        }

        public bool? IsInternationalPassenger
        {
            get; set;
        }

        public bool? IsInboundPassenger
        {
            get; set;
        }

        /// <summary>
        /// CarrierConsentId pairs with the CarrierConsent navigation in the entity. CarrierId has
        /// no navigation in this file and is only a stored id.
        /// </summary>
        public Guid? CarrierConsentId
        {
            get; set;
        }

        public Guid? CarrierId
        {
            get; set;
        }

        /// <summary>
        /// The route-mode flags are also separate nullable bools, and no rule ties them to
        /// IsIntermodalRoute. For example, a record marked both IsRoadway and IsRailway with
        /// IsIntermodalRoute null can be stored.
        /// </summary>
        public bool? IsRoadway
        {
            get; set;
        }

        public bool? IsCycleway
        {
            get; set;
        }

        public bool? IsFootway
        {
            get; set;
        }

        public bool? IsBridleway
        {
            get; set;
        }

        public bool? IsRailway
        {
            get; set;
        }

        public bool? IsWaterway
        {
            get; set;
        }

        public bool? IsAirway
        {
            get; set;
        }

        public bool? IsIntermodalRoute
        {
            get; set;
        }

        /// <summary>
        /// Non-nullable, so an unset count reads 0 rather than null. This class applies no ordering
        /// between MinAttendees and MaxAttendees.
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
        /// Enum-typed and non-nullable, so an unset value is the enum's zero member rather than
        /// null.
        /// </summary>
        public DomainEnums.InfographicType Infographic
        {
            get; set;
        }

        /// <summary>
        /// Of the privacy and affiliation ids, only PrivacyPolicyId and the three ...ConsentId
        /// members get navigations in PassengerTransportCommon. ProposerId, TransactionId, ObjectId
        /// and the ...Key values stay bare scalars.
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
        /// Stored as one PostgreSQL jsonb column, so new keys need no schema change. The whole
        /// dictionary is written and read as a single document.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData
        {
            get; set;
        }

        /// <summary>
        /// Message-routing fields are kept as plain columns. Headers is a single string rather than
        /// a key/value collection, so any structure inside it is set by the code that writes it.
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
        /// The DataType attribute tags this value with the name timestamptz, PostgreSQL's
        /// timestamp-with-time-zone type. Timestamp further down carries no such tag.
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
        /// Correlation and tracking ids are independent nullable Guids. Nothing in this class
        /// generates them, so they stay null until a caller assigns them.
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
        /// Each of these state ids has a matching navigation in the IStateFul region of
        /// PassengerTransportCommon.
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

        /// <summary>
        /// An int code kept next to CurrentStatusId. Nothing in this class keeps the two in step,
        /// so code that changes one must update the other itself.
        /// </summary>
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
        /// IsApproved, ApprovedOn and the two approver ids are set independently and not checked
        /// against each other here. Approval logic has to assign all of them together.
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
        /// Marked as generated by the database on insert. SyncId below carries the same marking, so
        /// both values come from the store rather than from the code that builds the object.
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

        /// <summary>
        /// The synchronization flags are non-nullable bools and default to false.
        /// </summary>
        public bool IsBroadcast
        {
            get; set;
        }

        /// <summary>
        /// A non-nullable DateTime without the timestamptz tag used on ExpirationTime and
        /// ApprovedOn. If it is never assigned it holds DateTime.MinValue.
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
        /// employer. Each id has a navigation with the same stem in PassengerTransportCommon.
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
    /// The mapped entity. Its [ForeignKey] strings name inherited id properties, so renaming an id
    /// requires updating the matching string or the relation no longer binds. The generic interface
    /// fixes the sub-category navigation type to SubCategoryCore.
    /// </summary>
    public class PassengerTransportCommon : PassengerTransportCommonBase,
        DomainEntitiesBase.IMainSubCategoryBaseEntity,
        DomainEntitiesBase.IMainSubCategoryBaseEntity<DomainEntitiesCategoryManagement.SubCategoryCore, Guid>
    {
        #region Implementation of IMainSubCategoryBaseEntity

        /// <summary>
        /// Two navigations of the same type, SubCategoryCore. Their distinct key names,
        /// SubcategoryTypeId and SubcategoryId, keep them as separate relations.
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

        /// <summary>
        /// Typed by interface, so any ITransport implementation can be assigned in code. Its key is
        /// the inherited TransportId.
        /// </summary>
        [ForeignKey("TransportId")]
        public DomainInterfacesTransportManagement.ITransport Transport
        {
            get; set;
        }

        /// <summary>
        /// Four IConsent navigations (carrier, proposer, transaction and object) each use their own
        /// ...ConsentId key, which is what keeps them from merging into one relation.
        /// </summary>
        [ForeignKey("CarrierConsentId")]
        public DomainInterfacesCategoryManagement.IConsent CarrierConsent
        {
            get; set;
        }

        [ForeignKey("PrivacyPolicyId")]
        public DomainInterfacesUserManagement.IPrivacyPolicy PrivacyPolicy
        {
            get; set;
        }

        #region Implementation of IProposerAffiliation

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
        /// These navigations mirror the base's state ids one to one, each keyed by the id of the
        /// same stem.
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
        /// ApprovedByEmployee and ApprovedByEmployer are separate keys. Nothing here requires the
        /// employee to belong to the employer.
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
        /// The user navigations and the employee and employer navigations that follow describe the
        /// same create and modify events from different identities, each with its own key.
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

    /// <summary>
    /// The transfer shape. It inherits every base column, including all the raw ids, and replaces
    /// each entity navigation with a short DTO under the same property name, so callers get both
    /// the id and a summary of the related record. It has no [ForeignKey] attributes and does not
    /// implement IMainSubCategoryBaseEntity.
    /// </summary>
    public class PassengerTransportCommonDto : PassengerTransportCommonBase
    {
        #region Implementation of IMainSubCategoryBaseEntity

        /// <summary>
        /// Both sub-category relations use SubCategoryCoreShortDto, matching the two
        /// SubCategoryCore navigations on the entity.
        /// </summary>
        public DomainEntitiesCategoryManagement.SubCategoryCoreShortDto SubcategoryType
        {
            get; set;
        }

        public DomainEntitiesCategoryManagement.SubCategoryCoreShortDto SubCategory
        {
            get; set;
        }
        #endregion

        public DomainEntitiesTransportManagement.TransportCommonShortDto Transport
        {
            get; set;
        }

        /// <summary>
        /// Every consent relation uses ConsentCommonShortDto, mirroring the four IConsent
        /// navigations.
        /// </summary>
        public DomainEntitiesCategoryManagement.ConsentCommonShortDto CarrierConsent
        {
            get; set;
        }

        public FenlaLin.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy
        {
            get; set;
        }

        #region Implementation of IProposerAffiliation

        public DomainEntitiesCategoryManagement.ConsentCommonShortDto ProposerConsent
        {
            get; set;
        }
        #endregion

        #region Implementation of ITransactionAffiliation

        public DomainEntitiesCategoryManagement.ConsentCommonShortDto TransactionConsent
        {
            get; set;
        }
        #endregion

        #region Implementation of IObjectAffiliation

        public DomainEntitiesCategoryManagement.ConsentCommonShortDto ObjectConsent
        {
            get; set;
        }
        #endregion

        #region Implementation of IStateFul

        /// <summary>
        /// The state relations use a separate short DTO per type in place of the IStateFul
        /// interface types.
        /// </summary>
        public FenlaLin.Domain.Entities.StateManagement.ActionCommonShortDto Action
        {
            get; set;
        }

        public FenlaLin.Domain.Entities.StateManagement.EventCommonShortDto Event
        {
            get; set;
        }

        public FenlaLin.Domain.Entities.StateManagement.ActivityCommonShortDto Activity
        {
            get; set;
        }

        public FenlaLin.Domain.Entities.StateManagement.ContractCommonShortDto Contract
        {
            get; set;
        }

        public FenlaLin.Domain.Entities.StateManagement.StatusCommonShortDto CurrentStatus
        {
            get; set;
        }

        public FenlaLin.Domain.Entities.StateManagement.CommStatusCommonShortDto CurrentCommStatus
        {
            get; set;
        }
        #endregion

        #region Implementation of IApprobationBase

        /// <summary>
        /// Employee-side relations use EmployeeCommonShortDto and employer-side ones use
        /// EmployerCommonShortDto, keeping the same pairing as the entity.
        /// </summary>
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee
        {
            get; set;
        }

        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer
        {
            get; set;
        }
        #endregion

        #region Implementation of IUserBase

        public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto CreatedByUser
        {
            get; set;
        }

        public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto ModifiedByUser
        {
            get; set;
        }
        #endregion

        #region Implementation of IEmployeeBase

        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee
        {
            get; set;
        }

        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto CreatedByEmployer
        {
            get; set;
        }

        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee
        {
            get; set;
        }

        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer
        {
            get; set;
        }
        #endregion
    }


    /// <summary>
    /// Adds nothing to the base, so it carries only scalar columns and ids, with no summaries of
    /// related records.
    /// </summary>
    public class PassengerTransportCommonShortDto : PassengerTransportCommonBase
    {
    }


    /// <summary>
    /// Also empty, so any member added to the base appears here unchanged.
    /// </summary>
    public class PassengerTransportCommonModel : PassengerTransportCommonBase
    {
    }
}
