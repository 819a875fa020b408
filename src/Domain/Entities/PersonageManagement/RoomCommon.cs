/*
 * Describes a room record in three layers. An abstract base holds the scalar columns and
 * foreign-key ids. An entity subclass attaches interface-typed navigation properties to those ids
 * through ForeignKey attributes, and a DTO subclass swaps those navigations for short DTO
 * summaries. The base groups its properties by the interface each set satisfies: affiliations,
 * message routing, correlation and tracking, state and status, approval, versioning,
 * synchronization and audit ids. Several columns are generated by the database on insert, and the
 * jsonb and polygon columns tie the mapping to PostgreSQL through Npgsql.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.PersonageManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.CatalogueManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;

namespace FenlaLin.Domain.Entities.PersonageManagement
{
    /// <summary>
    /// Holds every persisted scalar of a room. It is abstract, so it is used through subclasses
    /// such as RoomCommon, RoomCommonDto, RoomCommonShortDto and RoomCommonModel, which all share
    /// this same field set.
    /// </summary>
    public abstract class RoomCommonBase : FenlaLin.Domain.Entities.Base.MainSubCategoryBaseEntity, IRoom, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
    {
        /// <summary>
        /// Each entity class overrides this member with its own fixed constant; the seat base in
        /// this namespace returns 90401, and the room returns the value here.
        /// </summary>
        public override int EntityKey => 90405;

        #region Subcategory fields
        /// <summary>
        /// This id is a nullable long rather than a Guid like the other ids. The SubcategoryType
        /// navigation in RoomCommon is bound to it by name.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }

        #endregion Subcategory fields

        #region "DataFields"

        /// <summary>
        /// The database generates this number on insert, so code that creates a room normally
        /// leaves it unset and reads the assigned value back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RoomNo { get; set; }

        public Guid? ClassLevelId { get; set; }

        /// <summary>
        /// DinerOwnerConsentId resolves through the DinerOwnerConsent navigation in RoomCommon,
        /// while DinerOwnerId has no navigation in this file and is stored as a bare id.
        /// </summary>
        public Guid? DinerOwnerConsentId { get; set; }

        public Guid? DinerOwnerId { get; set; }

        /// <summary>
        /// Both attendee bounds are plain ints with no range attribute, so nothing here checks them
        /// against zero, negatives or each other; for example, a room with MinAttendees 10 and
        /// MaxAttendees 4 is stored as given.
        /// </summary>
        public int MaxAttendees { get; set; }

        public int MinAttendees { get; set; }

        public string Icon { get; set; }

        public InfographicType Infographic { get; set; }

        /// <summary>
        /// Npgsql's polygon type is made nullable here, so a room may have no polygon at all; when
        /// one is set, it maps to PostgreSQL's polygon column type.
        /// </summary>
        public NpgsqlPolygon? SpacePlan2D { get; set; }

        /// <summary>
        /// Holds raw JSON text in a jsonb column. PostgreSQL parses the text on write, so it has to
        /// be valid JSON, and the whitespace and key order are not kept when the value is read
        /// back.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string AdministrativeData { get; set; }

        #endregion "DataFields"

        #region IProposerAffiliation Members

        /// <summary>
        /// The consent and privacy-policy ids each have a navigation in RoomCommon, while
        /// ProposerId and ProposerKey have none. The Guid and long forms are independent, and
        /// nothing here keeps them consistent.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }

        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }

        public long? ProposerKey { get; set; }

        #endregion IProposerAffiliation Members

        #region ITransactionAffiliation

        /// <summary>
        /// Only TransactionConsentId has a navigation; TransactionId and TransactionKey are stored
        /// as given.
        /// </summary>
        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }

        public long? TransactionKey { get; set; }

        #endregion ITransactionAffiliation

        #region IObjectAffiliation

        /// <summary>
        /// ObjectConsentId is bound to ObjectConsent in RoomCommon, while ObjectId and
        /// ObjectAffiliationKey are bare values.
        /// </summary>
        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }

        public long? ObjectAffiliationKey { get; set; }

        #endregion IObjectAffiliation

        #region IFlexDataRoute

        /// <summary>
        /// Open-ended key/value data kept in a jsonb column. It is null until assigned, and values
        /// of any type compile, so what survives a round trip depends on how the provider
        /// serializes each object.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }

        #endregion IFlexDataRoute

        #region ITransitRoute Members

        /// <summary>
        /// Every routing property in this region is a reference type or a nullable value, so a room
        /// with no routing leaves them all null.
        /// </summary>
        public string ExchangeName { get; set; }

        public string RoutingKey { get; set; }

        /// <summary>
        /// Headers is a single string rather than a collection, so any structure inside it is up to
        /// whoever writes it.
        /// </summary>
        public string Headers { get; set; }

        public string MessageType { get; set; }

        public int? Priority { get; set; }

        public string ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        /// <summary>
        /// This property carries the timestamptz data-type name, PostgreSQL's time-zone-aware
        /// timestamp. ApprovedOn has the same tag, but Timestamp does not.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public int? AccountingKey { get; set; }

        #endregion ITransitRoute Members

        #region ICorrelation Members

        /// <summary>
        /// Both correlation ids are optional and independent, so a row can name its own
        /// correlation, a parent correlation, both or neither.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }

        #endregion ICorrelation Members

        #region ITrack Members

        public Guid? TrackingNumber { get; set; }

        #endregion ITrack Members

        #region IMassTransitRoute

        /// <summary>
        /// Each of these four optional ids is bound in RoomCommon to the navigation with the same
        /// stem, such as ActionId to Action.
        /// </summary>
        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        #endregion IMassTransitRoute

        #region ITransactionStatus

        /// <summary>
        /// CurrentState is a non-nullable int, so it is 0 on a new room. The two status ids start
        /// as null and resolve through CurrentStatus and CurrentCommStatus in RoomCommon.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

        #endregion ITransactionStatus

        #region IApprobationBase

        public Certification Certification { get; set; }

        /// <summary>
        /// IsRequisite and IsApproved are nullable bools, so each has three states: true, false and
        /// not set.
        /// </summary>
        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        /// <summary>
        /// An approval can name an employee, an employer or both; the two ids are independent, and
        /// each has its own navigation in RoomCommon.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }
        #endregion IApprobationBase

        #region IVersion Members

        /// <summary>
        /// Version and SyncId are both generated by the database on insert and are read back after
        /// saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        #endregion IVersion Members

        #region IDataSynchronization

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// The non-nullable flags start as false on a new room, and Timestamp is DateTime.MinValue
        /// unless it is set.
        /// </summary>
        public bool IsBroadcast { get; set; }

        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        #endregion IDataSynchronization

        #region IUserBase

        /// <summary>
        /// Creator and modifier are tracked separately for users here and for employees and
        /// employers below. All six audit ids are optional.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }

        public Guid? ModifiedByUserId { get; set; }
        #endregion IUserBase

        #region IEmployeeBase

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
        #endregion IEmployeeBase
    }
    /// <summary>
    /// The entity form of a room. Each navigation names its foreign-key property through a
    /// ForeignKey string, and the related objects are typed by interface, so any implementing type
    /// can be assigned.
    /// </summary>
    public class RoomCommon : RoomCommonBase, FenlaLin.Domain.Entities.Base.IMainSubCategoryBaseEntity<FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCore, Guid>
    {
        #region Subcategory navigation properties
        /// <summary>
        /// This navigation is bound to SubcategoryTypeId, while SubCategory below is bound to
        /// SubcategoryId. These strings are not checked by the compiler, so renaming an id property
        /// also means editing the matching string.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCore SubcategoryType {get; set;}

        [ForeignKey("SubcategoryId")]
        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCore SubCategory {get; set;}

        #endregion Subcategory navigation properties

        #region ClassLevel navigation properties
        [ForeignKey("ClassLevelId")]
        public FenlaLin.Domain.Entities.CatalogueManagement.Interface.IClassLevel ClassLevel {get; set;}

        #endregion ClassLevel navigation properties

        #region DinerOwnerConsent navigation properties
        /// <summary>
        /// DinerOwnerConsent, ProposerConsent, TransactionConsent and ObjectConsent all use
        /// IConsent, each bound to its own id, so one room can link four different consent records.
        /// </summary>
        [ForeignKey("DinerOwnerConsentId")]
        public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent DinerOwnerConsent {get; set;}

        #endregion DinerOwnerConsent navigation properties

        #region PrivacyPolicy navigation properties
        [ForeignKey("PrivacyPolicyId")]
        public FenlaLin.Domain.Entities.UserManagement.Interface.IPrivacyPolicy PrivacyPolicy {get; set;}

        #endregion PrivacyPolicy navigation properties

        #region ProposerConsent navigation properties
        [ForeignKey("ProposerConsentId")]
        public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent ProposerConsent {get; set;}

        #endregion ProposerConsent navigation properties

        #region TransactionConsent navigation properties
        [ForeignKey("TransactionConsentId")]
        public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent TransactionConsent {get; set;}

        #endregion TransactionConsent navigation properties

        #region ObjectConsent navigation properties
        [ForeignKey("ObjectConsentId")]
        public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent ObjectConsent {get; set;}

        #endregion ObjectConsent navigation properties

        #region Action navigation properties
        [ForeignKey("ActionId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IAction Action {get; set;}

        #endregion Action navigation properties

        #region Event navigation properties
        [ForeignKey("EventId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IEvent Event {get; set;}

        #endregion Event navigation properties

        #region Activity navigation properties
        [ForeignKey("ActivityId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IActivity Activity {get; set;}

        #endregion Activity navigation properties

        #region Contract navigation properties
        [ForeignKey("ContractId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IContract Contract {get; set;}

        #endregion Contract navigation properties

        #region CurrentStatus navigation properties
        /// <summary>
        /// The two status navigations resolve the status ids; CurrentState in the base has no
        /// navigation.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IStatus CurrentStatus {get; set;}

        #endregion CurrentStatus navigation properties

        #region CurrentCommStatus navigation properties
        [ForeignKey("CurrentCommStatusId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.ICommStatus CurrentCommStatus {get; set;}

        #endregion CurrentCommStatus navigation properties

        #region ApprovedByEmployee navigation properties
        /// <summary>
        /// The approver navigations mirror the two approval ids, so either may be null whatever the
        /// value of IsApproved.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployee ApprovedByEmployee {get; set;}

        #endregion ApprovedByEmployee navigation properties

        #region ApprovedByEmployer navigation properties
        [ForeignKey("ApprovedByEmployerId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployer ApprovedByEmployer {get; set;}

        #endregion ApprovedByEmployer navigation properties

        #region CreatedByUser navigation properties
        /// <summary>
        /// The user, employee and employer navigations for creation and modification pair
        /// one-to-one with the six audit ids in the base.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public FenlaLin.Domain.Entities.UserManagement.Interface.IUser CreatedByUser {get; set;}

        #endregion CreatedByUser navigation properties

        #region ModifiedByUser navigation properties
        [ForeignKey("ModifiedByUserId")]
        public FenlaLin.Domain.Entities.UserManagement.Interface.IUser ModifiedByUser {get; set;}

        #endregion ModifiedByUser navigation properties

        #region CreatedByEmployee navigation properties
        [ForeignKey("CreatedByEmployeeId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployee CreatedByEmployee {get; set;}

        #endregion CreatedByEmployee navigation properties

        #region CreatedByEmployer navigation properties
        [ForeignKey("CreatedByEmployerId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployer CreatedByEmployer {get; set;}

        #endregion CreatedByEmployer navigation properties

        #region ModifiedByEmployee navigation properties
        [ForeignKey("ModifiedByEmployeeId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployee ModifiedByEmployee {get; set;}

        #endregion ModifiedByEmployee navigation properties

        #region ModifiedByEmployer navigation properties
        [ForeignKey("ModifiedByEmployerId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployer ModifiedByEmployer {get; set;}

        #endregion ModifiedByEmployer navigation properties
    }

    /// <summary>
    /// The transfer form of a room. It has the same scalar fields as the entity, but each related
    /// record is a short DTO summary instead of an interface-typed object, and there are no
    /// ForeignKey attributes.
    /// </summary>
    public class RoomCommonDto : RoomCommonBase 
    { 
        #region Subcategory navigation properties
        /// <summary>
        /// Both subcategory slots share one type and are told apart only by name.
        /// </summary>
        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubcategoryType {get; set;}

        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubCategory {get; set;}

        #endregion Subcategory navigation properties

        #region ClassLevel navigation properties
        public FenlaLin.Domain.Entities.CatalogueManagement.ClassLevelCommonShortDto ClassLevel {get; set;}

        #endregion ClassLevel navigation properties

        #region DinerOwnerConsent navigation properties
        /// <summary>
        /// Unlike RoomAmenityCommonDto, this DTO has no AmenityConsent slot.
        /// </summary>
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto DinerOwnerConsent {get; set;}

        #endregion DinerOwnerConsent navigation properties

        #region PrivacyPolicy navigation properties
        public FenlaLin.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy {get; set;}

        #endregion PrivacyPolicy navigation properties

        #region ProposerConsent navigation properties
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto ProposerConsent {get; set;}

        #endregion ProposerConsent navigation properties

        #region TransactionConsent navigation properties
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto TransactionConsent {get; set;}

        #endregion TransactionConsent navigation properties

        #region ObjectConsent navigation properties
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto ObjectConsent {get; set;}

        #endregion ObjectConsent navigation properties

        #region Action navigation properties
        public FenlaLin.Domain.Entities.StateManagement.ActionCommonShortDto Action {get; set;}

        #endregion Action navigation properties

        #region Event navigation properties
        public FenlaLin.Domain.Entities.StateManagement.EventCommonShortDto Event {get; set;}

        #endregion Event navigation properties

        #region Activity navigation properties
        public FenlaLin.Domain.Entities.StateManagement.ActivityCommonShortDto Activity {get; set;}

        #endregion Activity navigation properties

        #region Contract navigation properties
        public FenlaLin.Domain.Entities.StateManagement.ContractCommonShortDto Contract {get; set;}

        #endregion Contract navigation properties

        #region CurrentStatus navigation properties
        public FenlaLin.Domain.Entities.StateManagement.StatusCommonShortDto CurrentStatus {get; set;}

        #endregion CurrentStatus navigation properties

        #region CurrentCommStatus navigation properties
        public FenlaLin.Domain.Entities.StateManagement.CommStatusCommonShortDto CurrentCommStatus {get; set;}

        #endregion CurrentCommStatus navigation properties

        #region ApprovedByEmployee navigation properties
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee {get; set;}

        #endregion ApprovedByEmployee navigation properties

        #region ApprovedByEmployer navigation properties
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer {get; set;}

        #endregion ApprovedByEmployer navigation properties

        #region CreatedByUser navigation properties
        public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto CreatedByUser {get; set;}

        #endregion CreatedByUser navigation properties

        #region ModifiedByUser navigation properties
        public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto ModifiedByUser {get; set;}

        #endregion ModifiedByUser navigation properties

        #region CreatedByEmployee navigation properties
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee {get; set;}

        #endregion CreatedByEmployee navigation properties

        #region CreatedByEmployer navigation properties
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto CreatedByEmployer {get; set;}

        #endregion CreatedByEmployer navigation properties

        #region ModifiedByEmployee navigation properties
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee {get; set;}

        #endregion ModifiedByEmployee navigation properties

        #region ModifiedByEmployer navigation properties
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer {get; set;}

        #endregion ModifiedByEmployer navigation properties
    }

    /// <summary>
    /// Adds nothing, so it carries only the base's scalar fields and ids, with no related
    /// summaries.
    /// </summary>
    public class RoomCommonShortDto : RoomCommonBase 
    {
    }

    /// <summary>
    /// Empty like the short DTO but a separate type, so the two can still be told apart by type.
    /// </summary>
    public class RoomCommonModel : RoomCommonBase 
    {
    }
}
