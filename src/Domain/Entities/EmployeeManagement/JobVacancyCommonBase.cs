/*
 * Holds the scalar columns and foreign-key ids of a job vacancy on top of
 * MainSubCategoryBaseEntity, as an abstract base for subclasses. It uses the same layout and
 * mapping attributes as EmploymentInvitationCommonBase but has no employer, application, title,
 * email or acceptance fields. It adds user ids for authorship. No navigations are declared, so the
 * ids here are plain values.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CommunicationManagement;
using FenlaLin.Domain.Entities.CommunicationManagement.Interface;
using FenlaLin.Domain.Entities.CompanyManagement;
using FenlaLin.Domain.Entities.CompanyManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.EmployeeManagement
{

    public abstract class JobVacancyCommonBase : MainSubCategoryBaseEntity, IJobVacancy
    {
        /// <summary>
        /// Fixed per type, and distinct from the 30119 of EmploymentInvitationCommonBase.
        /// </summary>
        public override int EntityKey { get; } = 30124;

        #region IJobVacancy members
        public Nullable<Int64> SubcategoryTypeId { get; set; }
        /// <summary>
        /// Unlike the invitation base there is no EmployerId, so a vacancy records department and
        /// designation ids but not the employer itself.
        /// </summary>
        public Nullable<Guid> DepartmentId { get; set; }
        public Nullable<Guid> DesignationId { get; set; }
        public Nullable<Guid> ContactId { get; set; }
        /// <summary>
        /// Nullable, so the value can be true, false or null.
        /// </summary>
        public Nullable<bool> IsJobVacancyOpen { get; set; }
        [DataType("timestamptz")]
        public Nullable<DateTimeOffset> StartDateTime { get; set; }
        [DataType("timestamptz")]
        public Nullable<DateTimeOffset> EndDateTime { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Nullable<Guid> PrivacyPolicyId { get; set; }
        public Nullable<Guid> ProposerConsentId { get; set; }
        /// <summary>
        /// Proposer, transaction and object each carry a Guid id and a long key alongside their
        /// consent id.
        /// </summary>
        public Nullable<Guid> ProposerId { get; set; }
        public Nullable<long> ProposerKey { get; set; }
        public Nullable<Guid> TransactionConsentId { get; set; }
        public Nullable<Guid> TransactionId { get; set; }
        public Nullable<long> TransactionKey { get; set; }
        public Nullable<Guid> ObjectConsentId { get; set; }
        public Nullable<Guid> ObjectId { get; set; }
        public Nullable<long> ObjectAffiliationKey { get; set; }
        /// <summary>
        /// Mapped to a jsonb column holding arbitrary keys. Values come back as object, so callers
        /// must check their runtime type.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public System.Collections.Generic.Dictionary<string, object> ExtendedData { get; set; }
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public Nullable<int> Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public Nullable<bool> IsPersisted { get; set; }
        [DataType("timestamptz")]
        public Nullable<DateTime> ExpirationTime { get; set; }
        public Nullable<int> AccountingKey { get; set; }
        public Nullable<Guid> ParentCorrelationId { get; set; }
        public Nullable<Guid> CorrelationId { get; set; }
        public Nullable<Guid> TrackingNumber { get; set; }
        public Nullable<Guid> ActionId { get; set; }
        public Nullable<Guid> EventId { get; set; }
        public Nullable<Guid> ActivityId { get; set; }
        public Nullable<Guid> ContractId { get; set; }
        /// <summary>
        /// Reads 0 when not set, since it is not nullable.
        /// </summary>
        public int CurrentState { get; set; }
        public Nullable<Guid> CurrentStatusId { get; set; }
        public Nullable<Guid> CurrentCommStatusId { get; set; }
        public Certification Certification { get; set; }
        public Nullable<bool> IsRequisite { get; set; }
        public Nullable<bool> IsApproved { get; set; }
        [DataType("timestamptz")]
        public Nullable<DateTime> ApprovedOn { get; set; }
        public Nullable<Guid> ApprovedByEmployeeId { get; set; }
        public Nullable<Guid> ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Version and SyncId are database-generated identity values, assigned by the database when
        /// the row is inserted.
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
        /// Creation and modification each have user, employee and employer ids, all nullable, so
        /// none of them is required.
        /// </summary>
        public Nullable<Guid> CreatedByUserId { get; set; }
        public Nullable<Guid> ModifiedByUserId { get; set; }
        public Nullable<Guid> CreatedByEmployeeId { get; set; }
        public Nullable<Guid> CreatedByEmployerId { get; set; }
        public Nullable<Guid> ModifiedByEmployeeId { get; set; }
        public Nullable<Guid> ModifiedByEmployerId { get; set; }
        #endregion
    }
}
