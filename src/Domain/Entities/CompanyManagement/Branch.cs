/*
 * Describes a branch record in several shapes that share one abstract base. BranchCommonBase holds
 * every scalar column, including all the id columns. BranchCommon adds the entity references and
 * ties each one to a base column through a ForeignKey attribute. BranchCommonDto replaces each
 * reference with a short DTO under the same property name. To add a relation, add the id to the
 * base and then a property with the same name to both BranchCommon and BranchCommonDto.
 */
using System;
using System.Text.Json;
using System.ComponentModel.DataAnnotations;
using AutoMapper.Configuration.Annotations;

using System.ComponentModel.DataAnnotations.Schema;
using NetTopologySuite.Geometries;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.AddressManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.AddressManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.CompanyManagement.Interface;


namespace FenlaLin.Domain.Entities.CompanyManagement
{
    #region Common


    /// <summary>
    /// Abstract, so it is only ever used through a derived shape. It contributes the columns and
    /// the IBranch contract but no references to other entities.
    /// </summary>
    public abstract class BranchCommonBase : MainSubCategoryBaseEntity, IBranch
    {
        /// <summary>
        /// This is a constant per class, not per row. BusinessCommonBase returns 19703 instead, so
        /// branch and business records report distinct keys.
        /// </summary>
        public override int EntityKey => 19704;

        /// <summary>
        /// BranchCommon binds its SubcategoryType reference to this column through the string in
        /// its ForeignKey attribute, so renaming this property means editing that string too.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }

        #region BranchModel       
        /// <summary>
        /// The database generates this identity value on insert, so it is not meant to be set by
        /// hand for new rows.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int BranchNo { get; set; }

        public string? TaxNumber { get; set; }


        /// <summary>
        /// Nullable, so a branch with no recorded start holds null rather than DateTime.MinValue.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? StratDate { get; set; }

        /// <summary>
        /// Backs the Address reference in BranchCommon; null means no address is linked.
        /// </summary>
        public Guid? AddressId { get; set; }

        /// <summary>
        /// Null is a third state distinct from false, so a check for a verified branch should
        /// compare with true rather than negate the value.
        /// </summary>
        public bool? IsBranchVerified { get; set; }

        [DataType("timestamptz")]
        public DateTime? RenewalDate { get; set; }


        /// <summary>
        /// No range is enforced here; any int, or null, is accepted.
        /// </summary>
        public int? SubIndustryGICSCode { get; set; }



        public string? Icon { get; set; }


        /// <summary>
        /// A non-nullable enum, so a new instance holds the enum's zero value until it is set.
        /// </summary>
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// A plain int with no bounds in this class; a new instance starts at 0.
        /// </summary>
        public int TrustRating { get; set; }

        /// <summary>
        /// Mapped through Npgsql's PostgreSQL polygon type; null when no plan is recorded.
        /// </summary>
        public NpgsqlPolygon? SpacePlan2D { get; set; } // شکل هندسی مسطح


        /// <summary>
        /// Held as raw text but stored in a jsonb column, so PostgreSQL rejects text that is not
        /// valid JSON when the row is saved.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? AdministrativeData { get; set; }

        /// <summary>
        /// Backs the PrivacyPolicy reference in BranchCommon.
        /// </summary>
        public System.Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// ProposerConsentId, TransactionConsentId and ObjectConsentId each back an IConsent
        /// reference in BranchCommon. ProposerId, TransactionId and ObjectId have no reference
        /// there and stay plain values.
        /// </summary>
        public System.Guid? ProposerConsentId { get; set; }

        public System.Guid? ProposerId { get; set; }

        /// <summary>
        /// The Int64 keys sit beside the Guid ids of the same party; nothing in this class keeps a
        /// key and its id consistent with each other.
        /// </summary>
        public System.Int64? ProposerKey { get; set; }

        public System.Guid? TransactionConsentId { get; set; }

        public System.Guid? TransactionId { get; set; }

        public System.Int64? TransactionKey { get; set; }

        public System.Guid? ObjectConsentId { get; set; }


        public System.Guid? ObjectId { get; set; }

        public System.Int64? ObjectAffiliationKey { get; set; }


        /*=====IFlexDataRoute=====*/

        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }

        /*=====ITransitRoute=====*/

        public string? ExchangeName { get; set; }

        public string? RoutingKey { get; set; }

        /// <summary>
        /// A single string rather than a collection, so any structure inside it is decided by the
        /// code that writes it.
        /// </summary>
        public string? Headers { get; set; }

        /*=====IMassTransitRoute=====*/
        public string? MessageType { get; set; }

        public int? Priority { get; set; }

        public string? ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public int? AccountingKey { get; set; }

        /* ===========ICorrelation=========== */
        public Guid? ParentCorrelationId { get; set; }

        /// <summary>
        /// Both correlation ids are nullable, so a record with no parent holds null in
        /// ParentCorrelationId.
        /// </summary>
        public Guid? CorrelationId { get; set; }


        /*==========ITrack======================*/
        public Guid? TrackingNumber { get; set; }

        /// <summary>
        /// ActionId, EventId, ActivityId and ContractId each back a reference with the same base
        /// name in BranchCommon, while TrackingNumber has no reference.
        /// </summary>
        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        /*===========IProprietorType======================*/
        public bool? IsSystem { get; set; }

        public bool? IsTrader { get; set; }

        public bool? IsSponsor { get; set; }

        public bool? IsPublicBody { get; set; }

        /*==========IStateFul======================*/
        public int CurrentState { get; set; }



        /// <summary>
        /// CurrentStatusId and CurrentCommStatusId back the CurrentStatus and CurrentCommStatus
        /// references. CurrentState, just above, is a plain int that defaults to 0.
        /// </summary>
        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

        public Certification Certification { get; set; }


        /*==========IApprobationBase======================*/

        public bool? IsRequisite { get; set; }

        /// <summary>
        /// IsApproved, ApprovedOn and the two approver ids are set independently. This class does
        /// not require a date or an approver when IsApproved is true.
        /// </summary>
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        /*==========IDataSynchronization============*/

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Version and SyncId are both identity values generated by the database, so neither is
        /// assigned in code for new rows.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Non-nullable, unlike the nullable dates above, so an unset value reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }


        /*==========IUserBase======================*/
        public Guid? CreatedByUserId { get; set; }

        /// <summary>
        /// Each user, employee and employer id in this group backs the reference with the same base
        /// name in BranchCommon.
        /// </summary>
        public Guid? ModifiedByUserId { get; set; }

        /*==========IEmployeeBase======================*/
        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }

        #endregion

    }

    /// <summary>
    /// Each ForeignKey attribute names its column as a string. That string must match a property
    /// name exactly, because a misspelling is not caught at compile time.
    /// </summary>
    public class BranchCommon : BranchCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {

        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }

        [ForeignKey("AddressId")]
        public IAddress? Address { get; set; }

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
        /// The approver, creator and modifier each come as an employee and employer pair, so one
        /// record can name both for the same action.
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
    /// Repeats BranchCommon's reference names with short DTO types, so name-based mapping such as
    /// AutoMapper's can pair each one. A rename on one side has to be repeated on the other.
    /// </summary>
    public class BranchCommonDto : BranchCommonBase
    {
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public SubCategoryCoreShortDto? SubCategory { get; set; }
        public AddressCommonShortDto? Address { get; set; }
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
    /// Adds nothing to the base, so it carries every scalar column but none of the references.
    /// </summary>
    public class BranchCommonShortDto : BranchCommonBase
    {

    }

    #endregion

    #region Model

    /// <summary>
    /// Like BranchCommonShortDto, it holds only the base columns.
    /// </summary>
    public class BranchCommonModel : BranchCommonBase
    {

    }

    #endregion
}
