/*
 * Defines the stored age-group record and its entity type. AgeGroupCommonBase holds scalar columns
 * that largely match the advisor base. It adds MaxAttendees, MinAttendees, AgeGroupRating,
 * Position and IsTeam. It drops the specialisation link, TrustRating, and the IsProject,
 * IsAccount, IsGoods, IsService and IsProduct flags. AgeGroupCommon adds navigation properties
 * tied by ForeignKey attributes to the base id columns; this file declares no DTO or model types.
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
    /// Abstract base implementing IAgeGroup; AgeGroupCommon is the only type here that derives from
    /// it.
    /// </summary>
    public abstract class AgeGroupCommonBase : MainSubCategoryBaseEntity , Interface.IAgeGroup
    {
        public System.Nullable<System.Guid> UserId { get; set; }

        /// <summary>
        /// A fixed per-type constant, 10803, distinct from the advisor type's 10800.
        /// </summary>
        public override int EntityKey
        {
            get
            {
                return 10803;
            }
        }
        public System.Nullable<long> SubcategoryTypeId { get; set; }

        /// <summary>
        /// The database generates this number on insert and EF Core reads it back after saving, so
        /// code does not assign it.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int AgeGroupNo { get; set; }
        /// <summary>
        /// Both attendee counts default to 0 and are stored as given; nothing in this type relates
        /// the minimum to the maximum.
        /// </summary>
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }
        public String? Icon { get; set; }
        public Domain.Enums.InfographicType Infographic { get; set; }

        [DataType("timestamptz")]
        public System.Nullable<System.DateTime> DateOfBirth { get; set; }
        /// <summary>
        /// Kept separately from DateOfBirth; nothing here derives one from the other, so the writer
        /// keeps them consistent.
        /// </summary>
        public int Age { get; set; }
        public System.Nullable<decimal> Height { get; set; }
        public System.Nullable<decimal> Weight { get; set; }
        public System.Nullable<System.Guid> NationalityId { get; set; }
        public int AgeGroupRating { get; set; }
        public String? Position { get; set; }
        public System.Nullable<System.Boolean> IsTeam { get; set; }
        public System.Nullable<System.Guid> PrivacyPolicyId { get; set; }
        /// <summary>
        /// The Proposer, Transaction and Object groups each hold a consent Guid, a Guid id and a
        /// long key. Only the consent ids receive navigations in AgeGroupCommon.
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
        /// Both start and end carry the timestamptz tag. StartUtc and EndUtc are separate columns
        /// that this type does not compute from these values or from TimeZoneId.
        /// </summary>
        [DataType("timestamptz")]
        public System.Nullable<System.DateTimeOffset> StartDateTime { get; set; }

        [DataType("timestamptz")]
        public System.Nullable<System.DateTimeOffset> EndDateTime { get; set; }

        public String TimeZoneId { get; set; }

        public bool IsAllDayEvent { get; set; }

        public System.Nullable<System.DateTimeOffset> StartUtc { get; set; }

        public System.Nullable<System.DateTimeOffset> EndUtc { get; set; }
        /// <summary>
        /// Stored as a PostgreSQL jsonb column so free-form key/value data needs no schema change;
        /// null leaves it empty.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        /// <summary>
        /// These messaging-related fields are plain nullable columns with no navigation or checks
        /// here.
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
        /// A plain int with no navigation, unlike the two status ids below, which AgeGroupCommon
        /// links to IStatus and ICommStatus.
        /// </summary>
        public int CurrentState { get; set; }
        public System.Nullable<System.Guid> CurrentStatusId { get; set; }
        public System.Nullable<System.Guid> CurrentCommStatusId { get; set; }
        public Domain.Enums.Certification Certification { get; set; }

        public System.Nullable<System.Boolean> IsRequisite { get; set; }

        public System.Nullable<System.Boolean> IsApproved { get; set; }

        [DataType("timestamptz")]
        public System.Nullable<System.DateTime> ApprovedOn { get; set; }
        public System.Nullable<System.Guid> ApprovedByEmployeeId { get; set; }
        public System.Nullable<System.Guid> ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Version and SyncId are both database-generated on insert.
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
        /// Creation and modification are each recorded against optional user, employee and employer
        /// ids, each with a navigation in AgeGroupCommon.
        /// </summary>
        public System.Nullable<System.Guid> CreatedByUserId { get; set; }
        public System.Nullable<System.Guid> ModifiedByUserId { get; set; }
        public System.Nullable<System.Guid> CreatedByEmployeeId { get; set; }
        public System.Nullable<System.Guid> CreatedByEmployerId { get; set; }
        public System.Nullable<System.Guid> ModifiedByEmployeeId { get; set; }
        public System.Nullable<System.Guid> ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// The entity form: it adds navigations over the inherited ids and implements
    /// IMainSubCategoryBaseEntity with SubCategoryCore and Guid.
    /// </summary>
    public class AgeGroupCommon : AgeGroupCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, System.Guid>

    {
        /// <summary>
        /// Each ForeignKey string must match the name of the scalar id property it pairs with, so
        /// renaming a base property means updating the string.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("UserId")]
        public IUser User { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        /// <summary>
        /// SubcategoryId is not declared in AgeGroupCommonBase; the attribute resolves it by name
        /// among inherited properties.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("NationalityId")]
        public ICountry Nationality { get; set; }

        /// <summary>
        /// The ? on PrivacyPolicy and the three consent navigations marks these references as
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
}
