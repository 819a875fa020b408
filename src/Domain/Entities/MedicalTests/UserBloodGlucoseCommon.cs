/*
 * Models a user's blood glucose reading at several levels that share one abstract base. The base
 * holds the scalar columns: the reading, foreign key ids, consent and affiliation ids, routing
 * fields, correlation ids, status, approval, synchronization and audit data.
 * UserBloodGlucoseCommon adds entity navigations, each bound by a ForeignKey attribute to one of
 * those id properties. UserBloodGlucoseCommonDto adds the same relations under the same names as
 * short DTOs. Because all of them inherit the base, each id property has the same name and type in
 * every derived class.
 */
using System;
using System.Collections.Generic;

using Entity = FenlaLin.Domain.Entities;
using EntityBase = FenlaLin.Domain.Entities.Base;
using EntityInterface = FenlaLin.Domain.Entities.MedicalTests.Interface;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Y = FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.MedicalTests.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.MedicalTests;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.MedicalTreatments.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.MedicalTreatments;
using FenlaLin.Domain.Entities.CatalogueManagement.Interface;
using FenlaLin.Domain.Contracts.New;

namespace FenlaLin.Domain.Entities.MedicalTests
{
    /// <summary>
    /// Being abstract, this class cannot be created directly. The entity, the DTO, the model and
    /// the short DTO all derive from it, so a column added here appears in each of them.
    /// </summary>
    public abstract class UserBloodGlucoseCommonBase : Entity.Base.MainSubCategoryBaseEntity, Entity.Base.IMainSubCategoryBaseEntityBase, EntityInterface.IUserBloodGlucose
    {
        /// <summary>
        /// Returns the same constant for every glucose instance, overriding the base value.
        /// UserBloodPressureCommonBase returns a different constant, so the value differs between
        /// the two reading kinds.
        /// </summary>
        public override int EntityKey { get { return 80503; } }

        /// <summary>
        /// This long? id is what ForeignKey("SubcategoryTypeId") in UserBloodGlucoseCommon refers
        /// to by name. Renaming this property means updating that attribute string.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }
        //INavigationId
        public Guid? UserId { get; set; }

        /// <summary>
        /// UnitQuantity is an int, while MCUnitQuantity below is a decimal, so only MCUnitQuantity
        /// can hold a fractional quantity.
        /// </summary>
        public int UnitQuantity { get; set; }

        /// <summary>
        /// MeasurementContextId backs the MeasurementContext navigation in the entity, and the DTO
        /// carries the matching MeasurementContextCommonShortDto.
        /// </summary>
        public Guid? MeasurementContextId { get; set; }
        public decimal MCUnitQuantity { get; set; }
        /// <summary>
        /// Measurement is a non-nullable decimal, so an unset reading holds 0. A stored 0 therefore
        /// does not by itself show that a reading was taken.
        /// </summary>
        public decimal Measurement { get; set; }

        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public Y.InfographicType Infographic { get; set; }

        //IProposerAffiliation
        public Guid? PrivacyPolicyId { get; set; }
        /// <summary>
        /// The proposer, transaction and object affiliations each pair a Guid id with a long key
        /// and a consent id. The three consent ids back the three IConsent navigations in the
        /// entity.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public long? ProposerKey { get; set; }

        //ITransactionAffiliation
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }

        //IObjectAffiliation
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }

        /// <summary>
        /// additional json data
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, dynamic> ExtendedData { get; set; }

        //IMassTransitRoute 
        public string ExchangeName { get; set; }
        /// <summary>
        /// The routing fields are a plain string or a nullable value. Headers is a single string
        /// rather than a collection, so any structure inside it is up to the code that writes and
        /// reads it.
        /// </summary>
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }


        /// <summary>
        /// ExpirationTime is nullable, so a record may carry no expiration time at all.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }

        //Correlation ICorrelation
        public Guid? ParentCorrelationId { get; set; }
        /// <summary>
        /// ParentCorrelationId and CorrelationId are separate columns, so a record can hold two
        /// different correlation ids.
        /// </summary>
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        /// <summary>
        /// ActionId, EventId, ActivityId and ContractId each back the navigation of the same stem
        /// through a ForeignKey attribute in the entity.
        /// </summary>
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        //IComStatus
        public int CurrentState { get; set; }
        /// <summary>
        /// CurrentState is a non-nullable int, so it defaults to 0 when unset, while the status ids
        /// beside it default to null.
        /// </summary>
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        //IApprobationBase
        public Y.Certification Certification { get; set; }
        /// <summary>
        /// Both flags are nullable booleans, so null is a third state distinct from false.
        /// </summary>
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        /// <summary>
        /// These two ids back the ApprovedByEmployee and ApprovedByEmployer navigations.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        //IDataSynchronization
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /// <summary>
        /// Like Version, SyncId is marked database-generated on add, so the database supplies its
        /// value when a row is inserted.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Timestamp is a non-nullable DateTime with no attribute. Left unset, it holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        //IUserBase
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }

        //IEmployeeBase
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

        /// <summary>
        /// ScaleBaseId sits after the audit ids but is bound like the others.
        /// ForeignKey("ScaleBaseId") in the entity resolves the ScaleBase navigation, which is
        /// typed IUnitConversionProfile.
        /// </summary>
        public Guid? ScaleBaseId { get; set; }
    }

    /// <summary>
    /// In this persisted entity, each navigation names its key property as a string in a ForeignKey
    /// attribute. If an id in the base is renamed, that string goes stale, and the compiler does
    /// not catch it.
    /// </summary>
    public class UserBloodGlucoseCommon : UserBloodGlucoseCommonBase, Entity.Base.IMainSubCategoryBaseEntity, Entity.Base.IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        //INavigation
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }
        /// <summary>
        /// SubcategoryType and SubCategory share the SubCategoryCore type, so each needs its own
        /// ForeignKey to say which id it follows.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }
        /// <summary>
        /// User, CreatedByUser and ModifiedByUser all point at IUser, so only their ForeignKey
        /// names keep the three relations apart.
        /// </summary>
        [ForeignKey("UserId")]
        public IUser User { get; set; }
        /// <summary>
        /// This slot is named ScaleBase but typed IUnitConversionProfile. The DTO fills the same
        /// slot with ScaleBaseCoreShortDto.
        /// </summary>
        [ForeignKey("ScaleBaseId")]
        public IUnitConversionProfile ScaleBase { get; set; }

        /// <summary>
        /// The entity and the glucose DTO both have this relation, but
        /// UserBloodCholesterolCommonDto has no such member.
        /// </summary>
        [ForeignKey("MeasurementContextId")]
        public IMeasurementContext MeasurementContext { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public IAction Action { get; set; }
        [ForeignKey("EventId")]
        public IEvent Event { get; set; }
        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }
        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }

        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Each of the entity's 23 navigation names has a DTO property with the same name here, typed
    /// as a short DTO instead of an interface.
    /// </summary>
    public class UserBloodGlucoseCommonDto : UserBloodGlucoseCommonBase
    {
        //INavigationDtoShort
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }
        public UserCommonShortDto User { get; set; }
        public ScaleBaseCoreShortDto ScaleBase { get; set; }

        public MeasurementContextCommonShortDto MeasurementContext { get; set; }
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }

        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }

        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }
        /// <summary>
        /// The employee and employer slots share a type across the approved, created and modified
        /// roles, so only the property name fixes the role.
        /// </summary>
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

    }

}
