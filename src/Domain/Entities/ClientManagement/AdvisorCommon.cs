/*
 * Defines the stored shape of an advisor record and the transfer types built on it.
 * AdvisorCommonBase holds every scalar column: identifiers, scheduling times, messaging fields,
 * approval ids and audit ids. Each derived type inherits those columns unchanged. AdvisorCommon
 * adds navigation properties, each tied by a ForeignKey attribute to one of the base id columns.
 * AdvisorCommonDto carries the same links as short DTO objects instead of entities.
 * AdvisorCommonShortDto and AdvisorCommonModel add nothing, so a column added to the base appears
 * in all four types at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.EducationManagement;
using FenlaLin.Domain.Entities.EducationManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Entities.WorldAtlas;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;

namespace FenlaLin.Domain.Entities.ClientManagement
{
    /// <summary>
    /// Abstract, so it is used only through its derived types; because it implements IAdvisor, the
    /// entity and every DTO below satisfy that interface too.
    /// </summary>
    public abstract class AdvisorCommonBase : MainSubCategoryBaseEntity , Interface.IAdvisor
    {
        public System.Nullable<System.Guid> UserId { get; set; }

        /// <summary>
        /// Overrides the base entity's key with a fixed constant per type: 10800 here, while the
        /// age-group type returns 10803.
        /// </summary>
        public override int EntityKey
        {
            get
            {
                return 10800;
            }
        }
        public System.Nullable<long> SubcategoryTypeId { get; set; }

        /// <summary>
        /// The database generates this value on insert and EF Core reads it back after saving, so
        /// code does not choose it.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int AdvisorNo { get; set; }
        public System.Nullable<System.Guid> SpecialisationId { get; set; }
        public String? Icon { get; set; }
        public Domain.Enums.InfographicType Infographic { get; set; }

        /// <summary>
        /// Tagged with the custom DataType name timestamptz, the PostgreSQL name for a
        /// time-zone-aware timestamp.
        /// </summary>
        [DataType("timestamptz")]
        public System.Nullable<System.DateTime> DateOfBirth { get; set; }
        /// <summary>
        /// Stored as its own column; nothing in this type computes it from DateOfBirth, so the two
        /// agree only if whoever writes the record sets both.
        /// </summary>
        public int Age { get; set; }
        public System.Nullable<decimal> Height { get; set; }
        public System.Nullable<decimal> Weight { get; set; }
        public int TrustRating { get; set; }
        public System.Nullable<System.Guid> NationalityId { get; set; }
        public System.Nullable<System.Boolean> IsProject { get; set; }
        public System.Nullable<System.Guid> PrivacyPolicyId { get; set; }
        /// <summary>
        /// Proposer, Transaction and Object each follow one pattern: a consent Guid, a Guid id and
        /// a long key. Only the consent ids get navigations in AdvisorCommon, so ProposerId,
        /// TransactionId and ObjectId stay plain values.
        /// </summary>
        public System.Nullable<System.Guid> ProposerConsentId { get; set; }
        public System.Nullable<System.Guid> ProposerId { get; set; }
        public System.Nullable<long> ProposerKey { get; set; }
        public System.Nullable<System.Guid> TransactionConsentId { get; set; }
        public System.Nullable<System.Guid> TransactionId { get; set; }
        public System.Nullable<long> TransactionKey { get; set; }
        public System.Nullable<System.Guid> ObjectConsentId { get; set; }
        public System.Nullable<System.Guid> ObjectId { get; set; }
        public System.Nullable<long> ObjectAffiliationKey { get; set; }
        /// <summary>
        /// Start and end are kept both as DateTimeOffset values and as separate StartUtc and EndUtc
        /// columns next to TimeZoneId. Nothing here converts between them, so the pairs stay in
        /// step only if the writer sets both.
        /// </summary>
        public System.Nullable<System.DateTimeOffset> StartDateTime { get; set; }

        [DataType("timestamptz")]
        public System.Nullable<System.DateTimeOffset> EndDateTime { get; set; }

        public String TimeZoneId { get; set; }

        public bool IsAllDayEvent { get; set; }

        public System.Nullable<System.DateTimeOffset> StartUtc { get; set; }

        public System.Nullable<System.DateTimeOffset> EndUtc { get; set; }
        /// <summary>
        /// Mapped to a PostgreSQL jsonb column, so arbitrary key/value pairs can be stored without
        /// a schema change; a null dictionary leaves the column empty.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        /// <summary>
        /// These messaging-related fields are plain nullable columns with no navigation or
        /// validation in this type; whatever they mean comes from the code that reads them.
        /// </summary>
        public String? ExchangeName { get; set; }

        public String? RoutingKey { get; set; }

        public String? Headers { get; set; }

        public String? MessageType { get; set; }
        public int? Priority { get; set; }

        public String? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }

        [DataType("timestamptz")]
        public System.Nullable<System.DateTime> ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }

        public System.Nullable<System.Guid> ParentCorrelationId { get; set; }
        public System.Nullable<System.Guid> CorrelationId { get; set; }
        public System.Nullable<System.Guid> TrackingNumber { get; set; }
        public System.Nullable<System.Guid> ActionId { get; set; }
        public System.Nullable<System.Guid> EventId { get; set; }
        public System.Nullable<System.Guid> ActivityId { get; set; }
        public System.Nullable<System.Guid> ContractId { get; set; }
        /// <summary>
        /// A plain int with no navigation, unlike CurrentStatusId and CurrentCommStatusId, which
        /// AdvisorCommon links to IStatus and ICommStatus.
        /// </summary>
        public int CurrentState { get; set; }
        public System.Nullable<System.Guid> CurrentStatusId { get; set; }
        public System.Nullable<System.Guid> CurrentCommStatusId { get; set; }
        public System.Nullable<System.Boolean> IsAccount { get; set; }
        public System.Nullable<System.Boolean> IsGoods { get; set; }
        public System.Nullable<System.Boolean> IsService { get; set; }
        public System.Nullable<System.Boolean> IsProduct { get; set; }

        public Domain.Enums.Certification Certification { get; set; }

        public System.Nullable<System.Boolean> IsRequisite { get; set; }

        public System.Nullable<System.Boolean> IsApproved { get; set; }

        [DataType("timestamptz")]
        public System.Nullable<System.DateTime> ApprovedOn { get; set; }
        public System.Nullable<System.Guid> ApprovedByEmployeeId { get; set; }
        public System.Nullable<System.Guid> ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Version and SyncId are both database-generated, so every inserted row receives an
        /// assigned value for each.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        /// <summary>
        /// Creation and modification are each recorded against a user, an employee and an employer
        /// id, all optional, and each has a matching navigation in AdvisorCommon.
        /// </summary>
        public System.Nullable<System.Guid> CreatedByUserId { get; set; }
        public System.Nullable<System.Guid> ModifiedByUserId { get; set; }
        public System.Nullable<System.Guid> CreatedByEmployeeId { get; set; }
        public System.Nullable<System.Guid> CreatedByEmployerId { get; set; }
        public System.Nullable<System.Guid> ModifiedByEmployeeId { get; set; }
        public System.Nullable<System.Guid> ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// The entity form: it adds navigation properties over the inherited ids and implements
    /// IMainSubCategoryBaseEntity with SubCategoryCore and Guid.
    /// </summary>
    public class AdvisorCommon : AdvisorCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, System.Guid>

    {
        /// <summary>
        /// Each ForeignKey string names the scalar property that stores this navigation's key, so
        /// renaming that property means changing the string as well.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("UserId")]
        public IUser User { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        /// <summary>
        /// SubcategoryId is not declared in AdvisorCommonBase; the attribute resolves the name
        /// among the entity's properties, including inherited ones.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("SpecialisationId")]
        public ISpecialisation Specialisation { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("NationalityId")]
        public ICountry Nationality { get; set; }

        /// <summary>
        /// The ? on PrivacyPolicy and on the three consent links marks these references as
        /// optional.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ProposerConsentId")]
        public CategoryManagement.Interface.IConsent? ProposerConsent { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("TransactionConsentId")]
        public CategoryManagement.Interface.IConsent? TransactionConsent { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ObjectConsentId")]
        public CategoryManagement.Interface.IConsent? ObjectConsent { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ActionId")]
        public IAction Action { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("EventId")]
        public IEvent Event { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ContractId")]
        public IContract Contract { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Transfer shape: it inherits all scalar columns and replaces each entity navigation with a
    /// short DTO. Property names match AdvisorCommon's navigations one for one.
    /// </summary>
    public class AdvisorCommonDto : AdvisorCommonBase
    {
        public UserCommonShortDto User { get; set; }

        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }
        public SpecialisationCommonShortDto Specialisation { get; set; }
        public CountryCommonShortDto Nationality { get; set; }
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }
        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Adds nothing to the base, so it carries only scalar columns and no related objects.
    /// </summary>
    public class AdvisorCommonShortDto : AdvisorCommonBase
    {
    }

    /// <summary>
    /// Also only the base columns; it differs from AdvisorCommonShortDto by type name alone.
    /// </summary>
    public class AdvisorCommonModel : AdvisorCommonBase
    {
    }
}
