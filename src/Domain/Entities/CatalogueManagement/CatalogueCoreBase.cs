namespace FenlaLin.Domain.Entities.CatalogueManagement
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using FenlaLin.Domain.Contracts;
    using FenlaLin.Domain.Entities.Base;
    using FenlaLin.Domain.Enums;
    using FenlaLin.Domain.Interfaces;
    using FenlaLin.Domain.Models.ModelCollection;
    using NpgsqlTypes;

    /// <summary>
    /// Uses a long key, unlike the Guid keys that the map rows use for barcodes and brands. It also
    /// implements the affiliation interfaces through the Proposer, Transaction and Object fields
    /// below.
    /// </summary>
    public abstract class CatalogueCoreBase : MainSubCategoryBaseEntity<long>,
        ICatalogue, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation
    {
        #region  CategoryType and type properties

        public override int EntityKey { get => (int)Entities.CatalogueCore; }

        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Numbered by the database on insert, separately from the primary key.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int CatalogueNo { get; set; }
        public string? Description { get; set; }
        public Guid? SicCodeId { get; set; }
        public Guid? IscoCodeId { get; set; }
        public Guid? HsCodeId { get; set; }
        /// <summary>
        /// PostgreSQL tsvector columns for full-text search. Npgsql maps them directly, and they
        /// stay null until something fills them.
        /// </summary>
        public NpgsqlTsVector? MetaKeywords { get; set; }
        public NpgsqlTsVector? NormalizedKeywords { get; set; }
        /// <summary>
        /// Nullable int stored alongside the keyword vectors; nothing here sets or validates it.
        /// </summary>
        public int? MetaKeywordsLingoKey { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; } // in the scheme at the time of creation of transaction/object and not may be changed on the contract
        public Guid? ProposerConsentId { get; set; } // in the ProposerOrg scheme at the time of creation of activity and not may be changed until end of contract
        public Guid? ProposerId { get; set; } // for costumer
        public long? ProposerKey { get; set; } // for costumer
        public Guid? TransactionConsentId { get; set; } // in the TransactionOrg scheme, at the time of creation of transaction and not may be changed on the transaction
        public Guid? TransactionId { get; set; } // no affiliated, purposed for Transaction
        public long? TransactionKey { get; set; } // no affiliated, purposed for Transaction
        public Guid? ObjectConsentId { get; set; } // in the ObjectOrg scheme at the time of creation of object and not may be changed on the object
        public Guid? ObjectId { get; set; } // no affiliated, purposed for Asset
        public long? ObjectAffiliationKey { get; set; } // no affiliated, purposed for Asset

        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        #endregion

        #region Mass Transit road map values
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }
        #endregion

        #region Correlation, Track and WorkFlow properties
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// Defaults to 0 when never assigned.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        #endregion

        #region Calculating Quantity (ModelCollection)
        /// <summary>
        /// Four independent nullable flags. Nothing here makes them exclusive, so a catalogue entry
        /// may set several or none.
        /// </summary>
        public bool? IsAccount { get; set; }
        public bool? IsGoods { get; set; }
        public bool? IsService { get; set; }
        public bool? IsProduct { get; set; }
        /// <summary>
        /// Not nullable, so it carries the enum default until the last approval step sets it.
        /// </summary>
        public Certification Certification { get; set; } // Only set in last approval Step
        public bool? IsRequisite { get; set; } // Only set in last approval Step SalePrice | Data Packaging | Data Retriev
        #endregion

        #region Approvation
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        #endregion

        #region IDataSynchronization
        /// <summary>
        /// Generated by the database on insert, like CatalogueNo, so values set in code are not
        /// written then.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        #endregion

        #region Owner
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

        #endregion
    }
}
