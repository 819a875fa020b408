namespace FenlaLin.Domain.Entities.CatalogueManagement
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Text.Json;
    using FenlaLin.Domain.Entities.Base;
    using FenlaLin.Domain.Enums;

    /// <summary>
    /// Shared scalar columns for every barcode shape. The entity, the DTOs and the model all
    /// inherit these, so adding a field here changes the table and every payload.
    /// </summary>
    public class BarcodeCoreBase : MainSubCategoryBaseEntity
    {
        #region  CategoryType and type properties

        /// <summary>
        /// Reports the fixed BarcodeCore value of the Entities enum, whatever the concrete subclass
        /// is.
        /// </summary>
        public override int EntityKey { get => (int)Entities.BarcodeCore; }

        public long? SubcategoryTypeId { get; set; }
        public long? SubCategoryId { get; set; }
        public Guid? MakeId { get; set; }
        public long? ScaleBaseId { get; set; }
        public Guid? ParentBarcodeId { get; set; }
        public string? Code { get; set; }
        public string? ShortCode { get; set; }
        public string? FormatedCode { get; set; }
        public string? Symbology { get; set; }
        public string? CharacterSetEncoding { get; set; }
        /// <summary>
        /// Nullable, so a missing quantity is stored as null rather than as zero.
        /// </summary>
        public long? UnitQuantity { get; set; }
        public string? DescriptionWildCard { get; set; }
        public string? SnippetWildCard { get; set; }
        public string? SearchWildCard { get; set; }        
        public bool? UseInProviderScan { get; set; }
        public bool? UseInProviderSearch { get; set; }
        public bool? UseInConsumerScan { get; set; }
        public bool? UseInConsumerSearch { get; set; }
        /// <summary>
        /// Nullable here but not nullable on the brand and catalogue bases, so a barcode can leave
        /// it unset.
        /// </summary>
        public InfographicType? Infographic { get; set; }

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

        /// <summary>
        /// Stored as a PostgreSQL jsonb column. The values are untyped objects, so what comes back
        /// after a round trip depends on the JSON serializer.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }
        #endregion

        #region Mass Transit road map values
        /// <summary>
        /// Routing values stored with the record for sending it over MassTransit. They are not
        /// checked against any broker here.
        /// </summary>
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// The DataType attribute is annotation metadata only. The column type comes from the
        /// provider mapping of DateTime.
        /// </summary>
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
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        #endregion

        #region Calculating Quantity (Model Collection)
        public Certification? Certification { get; set; } // Only set in last approval Step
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
        /// Both are marked as generated by the database on insert, so values set in code for them
        /// are not written on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        /// <summary>
        /// Not nullable, so a record that was never stamped keeps DateTime default (year 1) rather
        /// than null.
        /// </summary>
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
}
