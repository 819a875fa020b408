namespace FenlaLin.Domain.Entities.CatalogueManagement
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Text.Json;
    using FenlaLin.Domain.Entities.Base;
    using FenlaLin.Domain.Enums;

    /// <summary>
    /// Abstract, so only its subclasses can be created. Even so, the map entity refers to this base
    /// type for its navigation.
    /// </summary>
    public abstract class BrandCoreBase : MainSubCategoryBaseEntity
    {
        #region  CategoryType and type properties

        /// <summary>
        /// Fixed to BrandCore for the entity, DTO, short DTO and model alike.
        /// </summary>
        public override int EntityKey { get => (int)Entities.BrandCore; }

        public long? SubcategoryTypeId { get; set; }
        public Guid? MakeId { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        /// <summary>
        /// A non-nullable enum, so an unset value falls back to the enum's zero member.
        /// </summary>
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
        /// A plain int that defaults to 0, unlike the nullable status keys next to it.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        #endregion

        #region Calculating Quantity (Model Collection)
        /// <summary>
        /// Non-nullable here, so before the last approval step it still carries the enum default
        /// rather than null.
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
        /// Filled in by the database on insert; values written from code are ignored then.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        public DateTime Timestamp { get; set; }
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

    /// <summary>
    /// The brand entity adds no navigations, so related records are reached through the raw id
    /// properties only.
    /// </summary>
    public class BrandCore : BrandCoreBase
    {
    }

    public class BrandCoreDto : BrandCoreBase
    {
    }

    public class BrandCoreShortDto : BrandCoreBase
    {
    }

    public class BrandCoreModel : BrandCoreBase
    {

    }
}
