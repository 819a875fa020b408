// ============================================================================
//  PriceByLengthCommonBase.cs
//  Base entity for PriceByLengthCommon (table tb_prices_by_length).
// ============================================================================

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.PriceManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.PriceManagement
{
    /// <summary>
    /// Shared columns of a by-length price. Every derived shape (Dto, ShortDto, Model) reports
    /// EntityKey 11211, so code that dispatches on EntityKey cannot tell them apart.
    /// </summary>
    public abstract class PriceByLengthCommonBase
        : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IPriceByLength
    {
        // ====================================================================
        //  Polymorphic Identity
        // ====================================================================

        public override int EntityKey => 11211; // EntityKeys.Common.PriceByLength

        // ────────────────────────────────────────────────────────────────────
        //  IMainSubCategory — SubCategoryTypeId inherited from MainSubCategoryBaseEntity
        // ────────────────────────────────────────────────────────────────────

        // ────────────────────────────────────────────────────────────────────
        //  IMerchandiseCatalog
        // ────────────────────────────────────────────────────────────────────
        public Guid? CatalogueId { get; set; }
        /// <summary>
        /// Both catalogue links are optional; either, both or neither may be set.
        /// </summary>
        public Guid? MerchandiseId { get; set; }

        // ────────────────────────────────────────────────────────────────────
        //  IMonetaryAmount
        // ────────────────────────────────────────────────────────────────────
        public Guid? CurrencyId { get; set; }

        // ────────────────────────────────────────────────────────────────────
        //  ILinearUnitMeasure → IOneDimension → IUnitConversionProfile → IScaleProfile
        // ────────────────────────────────────────────────────────────────────
        public decimal FactorToUnit { get; set; } = 1m;

        /// <summary>
        /// FactorToUnit defaults to 1, so a row saved without a factor converts one to one; unlike
        /// the passenger and person bases, no column type or range is declared here, leaving
        /// precision and sign to model configuration.
        /// </summary>
        public Guid? ScaleBaseId { get; set; }

        // IUnitConversionProfile (via IOneDimension)
        public Guid? BarcodeId { get; set; }
        public Guid? ScaleUnitId { get; set; }
        public Guid? UnitId { get; set; }
        public Guid? BaseUnitId { get; set; }
        /// <summary>
        /// Null DefaultUnitValue means no default quantity is set, which differs from zero.
        /// </summary>
        public decimal? DefaultUnitValue { get; set; }

        // ────────────────────────────────────────────────────────────────────
        //  IPriceByLength — FK : tb_prices (ancestor TPT)
        // ────────────────────────────────────────────────────────────────────
        public Guid? PriceId { get; set; }

        // ────────────────────────────────────────────────────────────────────
        //  IInfographicUX
        // ────────────────────────────────────────────────────────────────────
        public string? Icon { get; set; }
        /// <summary>
        /// Defaults to None here; the passenger and person bases leave it at the enum's zero value.
        /// </summary>
        public InfographicType Infographic { get; set; } = InfographicType.None;

        // ────────────────────────────────────────────────────────────────────
        //  IBusinessPolicyBox — Privacidad y Consensos
        // ────────────────────────────────────────────────────────────────────
        public Guid? PrivacyPolicyId { get; set; }
        /// <summary>
        /// Each consent is grouped with a party Id and a long key; the three groups are independent
        /// and all optional.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public long? ProposerKey { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }

        // ────────────────────────────────────────────────────────────────────
        //  IExtendedDataBox — Datos Extendidos (PostgreSQL JSONB NATIVO)
        // ────────────────────────────────────────────────────────────────────
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        // ────────────────────────────────────────────────────────────────────
        //  IFlexDataRoute — Enrutamiento MassTransit
        // ────────────────────────────────────────────────────────────────────
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        /// <summary>
        /// Null routing fields mean the record carries no messaging route of its own.
        /// </summary>
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// Declared as a plain DateTime data type here, while the passenger and person bases tag
        /// the same fields as timestamptz.
        /// </summary>
        [DataType(DataType.DateTime)] public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }

        // ────────────────────────────────────────────────────────────────────
        //  ICorrelation — Correlación distribuida (Aspect-Oriented)
        // ────────────────────────────────────────────────────────────────────
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }

        // ────────────────────────────────────────────────────────────────────
        //  IStateMachine — Estados (State Pattern)
        // ────────────────────────────────────────────────────────────────────
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        /// <summary>
        /// Plain int state with no enum; the meaning of each value is set outside these records.
        /// </summary>
        public int CurrentState { get; set; }

        // ────────────────────────────────────────────────────────────────────
        //  Current Status — Estado Actual del Flujo bajo gestión
        // ────────────────────────────────────────────────────────────────────
        public Guid? CurrentStatusId { get; set; }
        // Navigation: CurrentStatus (in derived common class)

        public Guid? CurrentCommStatusId { get; set; }  // Business Communication Status
        // Navigation: CurrentCommStatus (in derived common class)

        // ────────────────────────────────────────────────────────────────────
        //  ITransactionStatus — Propiedades complementarias
        // ────────────────────────────────────────────────────────────────────
        public bool? IsAccount { get; set; }
        public bool? IsGoods { get; set; }
        public bool? IsService { get; set; }
        public bool? IsProduct { get; set; }
        /// <summary>
        /// Starts at EndCertification rather than the enum's zero value, unlike the passenger and
        /// person bases.
        /// </summary>
        public Certification Certification { get; set; } = Certification.EndCertification;
        public bool? IsRequisite { get; set; }

        // ────────────────────────────────────────────────────────────────────
        //  IApprobationBase
        // ────────────────────────────────────────────────────────────────────
        public bool? IsApproved { get; set; }
        /// <summary>
        /// ApprovedOn is independent of IsApproved; nothing here keeps the two consistent.
        /// </summary>
        [DataType(DataType.DateTime)] public DateTime? ApprovedOn { get; set; }

        /// <summary>
        /// Only the ids live on the base; the navigations are declared on derived classes so each
        /// can choose entity or DTO types.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }
        // Navigation: ApprovedByEmployee (in derived common class)

        public Guid? ApprovedByEmployerId { get; set; }
        // Navigation: ApprovedByEmployer (in derived common class)

        // ────────────────────────────────────────────────────────────────────
        //  IDataSynchronization
        // ────────────────────────────────────────────────────────────────────
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Version and SyncId are marked database-generated identity, so values set in code are not
        /// written on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; } = false;
        /// <summary>
        /// Defaults to DateTime.Now, local time with Kind Local, taken when the object is built,
        /// not when it is saved.
        /// </summary>
        public DateTime Timestamp { get; set; } = DateTime.Now;
        public bool IsDownload { get; set; } = false;
        public bool IsDeltaServe { get; set; } = false;

        // ────────────────────────────────────────────────────────────────────
        //  IMasterDataAudit — Auditoría de creación y modificación
        // ────────────────────────────────────────────────────────────────────
        public Guid? CreatedByEmployeeId { get; set; }
        // Navigation: CreatedByEmployee (in derived common class)

        public Guid? CreatedByEmployerId { get; set; }
        // Navigation: CreatedByEmployer (in derived common class)

        public Guid? ModifiedByEmployeeId { get; set; }
        // Navigation: ModifiedByEmployee (in derived common class)

        public Guid? ModifiedByEmployerId { get; set; }
        // Navigation: ModifiedByEmployer (in derived common class)

    } // end of class PriceByLengthCommonBase
} // end of namespace FenlaLin.Domain.Entities.PriceManagement
