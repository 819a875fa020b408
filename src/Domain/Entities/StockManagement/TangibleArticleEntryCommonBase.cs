 /*
  * Declares the stored fields of a tangible article entry: category and catalogue keys, unit and
  * conversion values, stock counts, affiliation and consent keys, message routing settings, state
  * and approval keys, and synchronization and audit fields. The class is abstract and implements
  * ITangibleArticleEntry, and TangibleArticleEntryCommon adds navigation references over these
  * same keys. Most foreign keys are nullable Guids; SubcategoryTypeId is a nullable long.
  */
 using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.StockManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.StockManagement
{
    // Abstract base class for models/DTO
    public abstract class TangibleArticleEntryCommonBase
        : MainSubCategoryBaseEntity, ITangibleArticleEntry
    {
        /// <summary>
        /// Returns the fixed value 20802 for every instance of every subclass, overriding the base
        /// entity's key.
        /// </summary>
        public override int EntityKey { get => 20802; } 
        public long? SubcategoryTypeId { get; set; }
        public Guid? CatalogueId { get; set; }
        public Guid? BarcodeId { get; set; }
        // --- Unit Measurement and Conversion Fields ---
        public Guid? ScaleUnitId { get; set; }

        public Guid? UnitId { get; set; }

        // BaseUnitId: Unit used for conversion between Sales and Purchase (e.g., grams)
        public Guid? BaseUnitId { get; set; }

        /// <summary>
        /// numeric(18,6) keeps six decimal places and twelve integer digits, so 2.5 is stored as
        /// 2.500000. Range rejects negative values, while a null value passes validation.
        /// </summary>
        [Column(TypeName = "numeric(18,6)")]
        [Range(0, double.MaxValue)]
        public decimal? DefaultUnitValue { get; set; }

        // --- End Conversion ---
        public Guid? TangibleArticleConditionId { get; set; }

        /// <summary>
        /// The stock counts are plain ints with no range check, and nothing in this class derives
        /// StockQuantity from QuantityIn and QuantityOut.
        /// </summary>
        public int QuantityIn { get; set; }
        public int QuantityOut { get; set; }
        public int StockQuantity { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        //IProposerAffiliation,
        public Guid? ProposerConsentId { get; set; }
        /// <summary>
        /// Each affiliation has the same three parts: a consent key, a Guid identifier and a long
        /// key. Proposer, transaction and object all follow this shape.
        /// </summary>
        public Guid? ProposerId { get; set; }
        public long? ProposerKey { get; set; }

        //ITransactionAffiliation,
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }

        //IObjectAffiliation,
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }

        //IFlexData
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        //ITransitRoute,
        //IMassTransitRoute,
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        /// <summary>
        /// All message headers are held in a single string rather than in a collection.
        /// </summary>
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public int? AccountingKey { get; set; }
        public Guid? ParentCorrelationId { get; set; }
        //ICorrelation,
        public Guid? CorrelationId { get; set; }

        //ITrack,
        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }
        /// <summary>
        /// CurrentState is a plain int that defaults to 0, and it is kept apart from
        /// CurrentStatusId, which references a status record.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        /// <summary>
        /// Each of the account, goods, service and product flags can independently be true, false
        /// or unset, and nothing here makes them exclusive.
        /// </summary>
        public bool? IsAccount { get; set; }
        public bool? IsGoods { get; set; }
        public bool? IsService { get; set; }
        public bool? IsProduct { get; set; }

        //IApprobationBase,
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Version and SyncId are marked for the database to generate on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        //IDataSynchronization,
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// These flags are non-nullable and default to false. Timestamp defaults to
        /// DateTime.MinValue until it is set.
        /// </summary>
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

        /// <summary>
        /// This is the key used by the ScaleBase navigation in TangibleArticleEntryCommon.
        /// FactorToUnit below starts at 1, so a new entry converts one to one until it is set. Like
        /// DefaultUnitValue it is numeric(18,6), so 0.01 is stored as 0.010000.
        /// </summary>
        public Guid? ScaleBaseId { get; set; }
        // --- Conversion ---
        [Column(TypeName = "numeric(18,6)")]
        [Range(0, double.MaxValue)]
        public decimal FactorToUnit { get; set; } = decimal.One; // e.g., If SalesUnit=Meter, PurchaseUnit=Centimeter, Factor=0.01 (1m = 100cm)
    }
}
