/*
 * Holds the scalar columns of a department: its generated number, icon and infographic, a 2D plan
 * polygon, and JSON administrative data. It also carries the same affiliation, routing,
 * correlation, tracking, state, approval and synchronization groups as CompanyCommonBase. The
 * class is abstract; DepartmentCommon adds navigations over its ids, and the model and short DTO
 * classes reuse the columns unchanged. Ownership covers employees and employers only.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using NpgsqlTypes;

using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.CompanyManagement
{
    public abstract class DepartmentCommonBase : MainSubCategoryBaseEntity, Interface.IDepartment
    {
        /// <summary>
        /// This is a fixed per-class value, distinct from the 19701 that CompanyCommonBase returns.
        /// </summary>
        public override int EntityKey { get => 19705; }
        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Marked as a database identity, so the number is assigned on insert; a fresh instance
        /// reads 0 until then.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int DepartmentNo { set; get; }
        public string Icon{ set; get; }
        public InfographicType Infographic { set; get; } = default!;

        #region DepartmentPlanController geometric data
        /// <summary>
        /// An Npgsql polygon, PostgreSQL's polygon type, wrapped as a nullable struct; default!
        /// leaves it null.
        /// </summary>
        public NpgsqlPolygon? SpacePlan2D { set; get; } = default!;
        #endregion
        
        /// <summary>
        /// Raw JSON text kept in a jsonb column and not parsed here, unlike ExtendedData, which is
        /// a dictionary in the same column type.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? AdministrativeData { set; get; }

        #region IObjectAffiliation, ITransactionAffiliation, Contracts.IProposerAffiliation
        public Guid? PrivacyPolicyId { set; get; }

        public Guid? ProposerConsentId { set; get; }
        public Guid? ProposerId { set; get; }
        public long? ProposerKey { set; get; }

        public Guid? TransactionConsentId { set; get; }
        public Guid? TransactionId { set; get; }
        /// <summary>
        /// ProposerId, TransactionId and ObjectId have no navigation in DepartmentCommon, and each
        /// pairs with a long key.
        /// </summary>
        public long? TransactionKey { set; get; }

        public Guid? ObjectConsentId { set; get; }
        public Guid? ObjectId { set; get; }
        public long? ObjectAffiliationKey { set; get; }

        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { set; get; } = default!;
        #endregion

        #region ITransitRoute
        /// <summary>
        /// All routing fields are nullable, so a department need not carry a route.
        /// </summary>
        public string? ExchangeName { set; get; }
        public string? RoutingKey { set; get; }
        public string? Headers { set; get; }
        public string? MessageType { set; get; }
        public int? Priority { set; get; }
        public string? ReplyToQueue { set; get; }
        public bool? IsPersisted { set; get; }

        [DataType("timestamptz")]
        public DateTime? ExpirationTime { set; get; }
        #endregion

        #region ICorrelation
        public int? AccountingKey { set; get; }
        public Guid? ParentCorrelationId { set; get; }
        public Guid? CorrelationId { set; get; }
        #endregion

        #region ITrack
        public Guid? TrackingNumber { set; get; }
        #endregion

        #region IStateFul
        public Guid? ActionId { set; get; }
        public Guid? EventId { set; get; }
        public Guid? ActivityId { set; get; }
        public Guid? ContractId { set; get; }
        #endregion

        #region Models.ModelCollection.ITransactionStatus
        /// <summary>
        /// Zero by default; the status ids beside it are optional.
        /// </summary>
        public int CurrentState { set; get; } = default!;

        public Guid? CurrentStatusId { set; get; }
        public Guid? CurrentCommStatusId { set; get; }
        #endregion

        #region Interfaces.INotarial
        public Certification Certification { set; get; }
        #endregion

        #region IApprobationBase
        public bool? IsRequisite { set; get; }
        public bool? IsApproved { set; get; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { set; get; }

        public Guid? ApprovedByEmployeeId { set; get; }
        public Guid? ApprovedByEmployerId { set; get; }

        #endregion

        #region Chain Ownable Template

        #region IDataSynchronization<TKey> Members
        /// <summary>
        /// Version and SyncId are database identity values. The flags and Timestamp are set by
        /// callers, and Timestamp defaults to DateTime.MinValue.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { set; get; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { set; get; }

        public bool IsBroadcast { set; get; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { set; get; }
        #endregion

        #region IOwnableBase<TKey> Members

        /// <summary>
        /// Only employee and employer authors are kept; there is no user id pair as in
        /// CompanyCommonBase.
        /// </summary>
        public Guid? CreatedByEmployeeId { set; get; }
        public Guid? CreatedByEmployerId { set; get; }
        public Guid? ModifiedByEmployeeId { set; get; }
        public Guid? ModifiedByEmployerId { set; get; }
        #endregion
        #endregion
    }
}
