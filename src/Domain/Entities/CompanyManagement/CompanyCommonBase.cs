/*
 * Holds the scalar columns of a company record: identity and registration fields, the ids that
 * CompanyCommon turns into navigations, and region-grouped fields for routing, correlation,
 * tracking, state, approval, synchronization and ownership. The class is abstract and derives from
 * MainSubCategoryBaseEntity. CompanyCommon, CompanyCommonDto, CompanyCommonModel and
 * CompanyCommonShortDto all inherit these columns, so a column added here appears in each of them.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Newtonsoft.Json;

using NpgsqlTypes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.CompanyManagement
{
    public abstract class CompanyCommonBase : MainSubCategoryBaseEntity, Interface.ICompany
    {
        /// <summary>
        /// This is a fixed per-class value; DepartmentCommonBase returns 19705, so each entity type
        /// keeps its own constant.
        /// </summary>
        public override int EntityKey { get => 19701; }
        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Marked as a database identity, so the number comes from the database when the row is
        /// inserted; a fresh instance reads 0 until then.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int CompanyNo { set; get; }

        public Guid? RegulatoryAuthorityId { set; get; }

        /// <summary>
        /// The type is non-nullable but initialized with default!, so it holds null until set.
        /// </summary>
        public string TaxNumber { set; get; } = default!;

        public byte[]? CompanyLogo { set; get; }

        /// <summary>
        /// Tagged with the custom data type name timestamptz, PostgreSQL's time-zone-aware
        /// timestamp, as is every nullable DateTime in this class.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? CompanyStratDate { set; get; }

        public Guid? AddressId { set; get; }

        public bool? IsCompanyVerified { set; get; }

        [DataType("timestamptz")]
        public DateTime? RenewalDate { set; get; }

        public int? IndustryGroupGICSCode { set; get; }

        public string Icon{ set; get; }
        /// <summary>
        /// An enum initialized with default! gets its zero value, not null.
        /// </summary>
        public InfographicType Infographic { set; get; } = default!;

        public int TrustRating { set; get; }

        #region IObjectAffiliation, ITransactionAffiliation, Contracts.IProposerAffiliation
        public Guid? PrivacyPolicyId { set; get; }

        public Guid? ProposerConsentId { set; get; }
        /// <summary>
        /// ProposerId, TransactionId and ObjectId have no navigation in CompanyCommon, unlike their
        /// consent ids, and each is paired with a long key field.
        /// </summary>
        public Guid? ProposerId { set; get; }
        public long? ProposerKey { set; get; }

        public Guid? TransactionConsentId { set; get; }
        public Guid? TransactionId { set; get; }
        public long? TransactionKey { set; get; }

        public Guid? ObjectConsentId { set; get; }
        public Guid? ObjectId { set; get; }
        public long? ObjectAffiliationKey { set; get; }

        /// <summary>
        /// Free-form extra values stored in a jsonb column; the dictionary starts null.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { set; get; } = default!;
        #endregion

        #region ITransitRoute
        /// <summary>
        /// Every routing field is nullable, so a company need not carry a route.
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

        #region IProprietorType
        public bool? IsSystem { set; get; }
        public bool? IsTrader { set; get; }
        public bool? IsSponsor { set; get; }
        public bool? IsPublicBody { set; get; }
        #endregion

        #region Models.ModelCollection.ITransactionStatus
        /// <summary>
        /// A plain int state, zero by default, kept beside optional status and communication-status
        /// ids that CompanyCommon resolves to IStatus and ICommStatus.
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
        /// Version and SyncId are database identity values. The broadcast, download and delta flags
        /// and Timestamp are plain values set by callers, and Timestamp defaults to
        /// DateTime.MinValue.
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
        /// Authorship is tracked by user, employee and employer ids; DepartmentCommonBase keeps
        /// only the employee and employer ones.
        /// </summary>
        public Guid? CreatedByUserId { set; get; }
        public Guid? ModifiedByUserId { set; get; }
        public Guid? CreatedByEmployeeId { set; get; }
        public Guid? CreatedByEmployerId { set; get; }
        public Guid? ModifiedByEmployeeId { set; get; }
        public Guid? ModifiedByEmployerId { set; get; }
        #endregion
        #endregion
    }
}
