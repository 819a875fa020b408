/*
 * Describes a business record with the same layout as a branch. BusinessCommonBase holds the
 * scalar columns, and BusinessCommon adds the references bound to those columns by ForeignKey
 * names. The columns match BranchCommonBase except for BusinessNo, BusinessLogo,
 * IsBusinessVerified, IndustryGICSCode and the EntityKey constant. This file declares no DTO or
 * model shapes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using System.ComponentModel.DataAnnotations.Schema;
using NetTopologySuite.Geometries;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using AutoMapper.Configuration.Annotations;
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
    /// Abstract, so it is only used through BusinessCommon. It carries the columns and the
    /// IBusiness contract but no references.
    /// </summary>
    public abstract class BusinessCommonBase : MainSubCategoryBaseEntity, IBusiness
    {
        /// <summary>
        /// Differs from BranchCommonBase's 19704, so business and branch records report distinct
        /// keys.
        /// </summary>
        public override int EntityKey => 19703;

        /// <summary>
        /// BusinessCommon's SubcategoryType reference points at this column by name, so a rename
        /// must update that ForeignKey string too.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }

        #region BusinessModel       
        /// <summary>
        /// The database generates this identity value on insert, so it is not set by hand for new
        /// rows.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int BusinessNo { get; set; }

        public string? TaxNumber { get; set; }

        /// <summary>
        /// Held inline on the row as a byte array, so it is read with every full entity load; null
        /// when no logo is stored.
        /// </summary>
        public byte[]? BusinessLogo { get; set; }

        [DataType("timestamptz")]
        public DateTime? StratDate { get; set; }

        /// <summary>
        /// Backs the Address reference in BusinessCommon; null means no address is linked.
        /// </summary>
        public Guid? AddressId { get; set; }

        /// <summary>
        /// Null is a third state distinct from false, so a check for verification should compare
        /// with true.
        /// </summary>
        public bool? IsBusinessVerified { get; set; }

        [DataType("timestamptz")]
        public DateTime? RenewalDate { get; set; }


        /// <summary>
        /// Replaces the branch's SubIndustryGICSCode. No range is enforced; any int, or null, is
        /// accepted.
        /// </summary>
        public int? IndustryGICSCode { get; set; }



        public string? Icon { get; set; }


        /// <summary>
        /// Non-nullable, so a new instance holds the enum's zero value, and TrustRating below
        /// starts at 0.
        /// </summary>
        public InfographicType Infographic { get; set; }

        public int TrustRating { get; set; }

        public NpgsqlPolygon? SpacePlan2D { get; set; } // شکل هندسی مسطح


        /// <summary>
        /// Stored as jsonb, so text that is not valid JSON is rejected by PostgreSQL when the row
        /// is saved.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? AdministrativeData { get; set; }

        public System.Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// The three consent ids back IConsent references in BusinessCommon. ProposerId,
        /// TransactionId and ObjectId have no reference and remain plain values.
        /// </summary>
        public System.Guid? ProposerConsentId { get; set; }

        public System.Guid? ProposerId { get; set; }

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
        /// One string rather than a collection; its inner format is up to whoever writes it.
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

        public Guid? CorrelationId { get; set; }


        /*==========ITrack======================*/
        public Guid? TrackingNumber { get; set; }

        /// <summary>
        /// ActionId, EventId, ActivityId and ContractId back references with the same base name in
        /// BusinessCommon; TrackingNumber has none.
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
        /// CurrentStatusId and CurrentCommStatusId back references, while CurrentState above is a
        /// plain int that defaults to 0.
        /// </summary>
        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

        public Certification Certification { get; set; }


        /*==========IApprobationBase======================*/

        public bool? IsRequisite { get; set; }

        /// <summary>
        /// Approval fields are independent. Nothing here requires ApprovedOn or an approver id when
        /// IsApproved is true.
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
        /// Like Version above, SyncId is generated by the database rather than assigned in code.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue instead of null.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }


        /*==========IUserBase======================*/
        public Guid? CreatedByUserId { get; set; }

        public Guid? ModifiedByUserId { get; set; }

        /*==========IEmployeeBase======================*/
        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }

        #endregion

    }

    /// <summary>
    /// Each ForeignKey string must match a BusinessCommonBase property name exactly, since a
    /// misspelling is only caught at run time rather than at compile time.
    /// </summary>
    public class BusinessCommon : BusinessCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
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
        /// Approver, creator and modifier each come as an employee and employer pair, so one record
        /// can name both.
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

    #endregion

}
