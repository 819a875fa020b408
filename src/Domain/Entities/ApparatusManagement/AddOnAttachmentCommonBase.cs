/*
 * Defines the shared column set for add-on attachment entities. It builds on the main and
 * subcategory base, so each row also carries the key, naming, audit flags and subcategory from
 * there. The members fall into groups marked by trailing or section comments. There is a scale
 * profile of goods, unit and link ids, and three affiliation groups of consent id, Guid id and
 * long key. Then come message routing and correlation fields, status, approval, synchronization
 * and creator or modifier ids. No member holds logic, and subclasses inherit the EntityKey below
 * unless they override it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.ApparatusManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.ApparatusManagement
{
    public abstract class AddOnAttachmentCommonBase : MainSubCategoryBaseEntity, IAddOnAttachment
    {
        public Guid? AddOnAttachmentConsentId { get; set; }
        /// <summary>
        /// Constant prefix for ObjectNo in BaseEntity: with SeqNo 42 the number reads
        /// 20615-00000042. It is never stored, because the base marks EntityKey NotMapped.
        /// </summary>
        public override int EntityKey => 20615;
        public long? SubcategoryTypeId { get; set; }
        public Guid? GoodId { get; set; }                     // IScaleProfile
        public Guid? CapacityId { get; set; }                 // IScaleProfile
        public Guid? BarcodeId { get; set; }                  // IScaleProfile
        public Guid? ScaleUnitId { get; set; }                // IScaleProfile
        public Guid? UnitId { get; set; }                     // IScaleProfile
        public Guid? BaseUnitId { get; set; }                 // IScaleProfile
        /// <summary>
        /// numeric(18,6) keeps six decimals and twelve integer digits, so PostgreSQL rounds
        /// 2.1234567 to 2.123457 on write; the Range check lets a null value pass and rejects only
        /// negatives.
        /// </summary>
        [Column(TypeName = "numeric(18,6)")]
        [Range(0, double.MaxValue)]  // Ensure non-negative values
        public decimal? DefaultUnitValue { get; set; }        // IScaleProfile
        public bool? IsFrontAttachment { get; set; }          // IScaleProfile
        public bool? IsRearAttachment { get; set; }           // IScaleProfile
        public bool? IsSideAttachment { get; set; }           // IScaleProfile
        public long? LinkInId { get; set; }                   // IScaleProfile
        public long? LinkOutId { get; set; }                  // IScaleProfile
        public string? LinkingMessage { get; set; }                 // IScaleProfile
        public int? LinkingMessageLingoKey { get; set; }      // IScaleProfile
        public string? Icon { get; set; }                           // IScaleProfile
        /// <summary>
        /// Non-nullable enum, so a new instance starts at the enum's zero value rather than null.
        /// </summary>
        public InfographicType Infographic { get; set; }                                               // IScaleProfile
        /// <summary>
        /// Stored as PostgreSQL jsonb although typed as string, so the text must be valid JSON or
        /// the write is rejected by the database.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? AdministrativeData { get; set; }       // IScaleProfile
        public string? AttachmentCode { get; set; }                 // IScaleProfile
        public bool? IsAddOn { get; set; }                    // IScaleProfile
        /// <summary>
        /// Proposer, transaction and object affiliations each keep a consent id, a Guid id and a
        /// long key, all nullable, so any subset of the three may be filled.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }            // IProposerAffiliation
        public Guid? ProposerConsentId { get; set; }          // IProposerAffiliation
        public Guid? ProposerId { get; set; }                 // IProposerAffiliation
        public long? ProposerKey { get; set; }                // IProposerAffiliation
        public Guid? TransactionConsentId { get; set; }       // ITransactionAffiliation
        public Guid? TransactionId { get; set; }              // ITransactionAffiliation
        public long? TransactionKey { get; set; }             // ITransactionAffiliation
        public Guid? ObjectConsentId { get; set; }            // IObjectAffiliation
        public Guid? ObjectId { get; set; }                   // IObjectAffiliation
        public long? ObjectAffiliationKey { get; set; }       // IObjectAffiliation
        /// <summary>
        /// Unlike DefaultUnitValue this is non-nullable and starts at 1.000000, so a row saved
        /// without setting it stores a factor of one rather than zero; the same numeric(18,6)
        /// rounding applies.
        /// </summary>
        [Column(TypeName = "numeric(18,6)")]
        [Range(0, double.MaxValue)]  // Ensure non-negative values
        public decimal FactorToUnit { get; set; } = 1.000000M;// IScaleProfile

        // COMMON : IFlexDataRoute
        // Using jsonb type for PostgreSQL
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        // COMMON : ITransitRoute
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

        // COMMON : ICorrelation
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }

        // COMMON : ITrack
        public Guid? TrackingNumber { get; set; }

        // COMMON : IMassTransitRoute
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        // COMMON : ITransactionStatus
        // To be considered internal. Please use the CurrentStatusId and CurrentCommStatusId instead.
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        // COMMON : IApprobationBase
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        // COMMON : IDataSynchronization
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /// <summary>
        /// With Identity, the database assigns Version and SyncId on insert and EF Core reads them
        /// back after saving; a value left at 0 in code is not sent.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable, so an unset Timestamp holds DateTime.MinValue rather than null.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        // COMMON : IUserBase
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }

        // COMMON : IEmployeeBase
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        public Guid? ScaleBaseId { get; set; }
    }
}
