// ============================================================================
//  PriceByPassengerCommonBase.cs
//  Base entity for PriceByPassenger (table tb_prices_by_passenger).
//
//  Estructura SIMPLE igual que PriceByLength — SIN ScaleX/Y/Z.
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
    /// Holds the scalar columns of a passenger price: ids of related rows, unit conversion values,
    /// consent and routing fields, state, approval and sync data. It is abstract.
    /// PriceByPassengerCommon adds navigations over these ids, and the Dto, Model and ShortDto
    /// types reuse the same columns. EntityKey is a constant override, so every derived type
    /// reports the same key regardless of instance.
    /// </summary>
    public abstract class PriceByPassengerCommonBase
        : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IPriceByPassenger
    {
        // ====================================================================
        //  Polymorphic Identity
        // ====================================================================

        public override int EntityKey => 11215; // EntityKeys.Common.PriceByPassenger

        // ────────────────────────────────────────────────────────────────────
        //  IMainSubCategory
        // ────────────────────────────────────────────────────────────────────
        public long? SubcategoryTypeId { get; set; }

        // ────────────────────────────────────────────────────────────────────
        //  IMerchandiseCatalog
        // ────────────────────────────────────────────────────────────────────
        public Guid? CatalogueId { get; set; }
        /// <summary>
        /// Both ids are nullable Guids, whereas SubcategoryTypeId above is a nullable long.
        /// </summary>
        public Guid? MerchandiseId { get; set; }

        // ────────────────────────────────────────────────────────────────────
        //  IMonetaryAmount
        // ────────────────────────────────────────────────────────────────────
        public Guid? CurrencyId { get; set; }

        // ────────────────────────────────────────────────────────────────────
        //  ILinearUnitMeasure → IOneDimension → IUnitConversionProfile → IScaleProfile
        // ────────────────────────────────────────────────────────────────────
        [Column(TypeName = "numeric(18,6)")]
        [Range(0d, double.MaxValue)]
        public decimal FactorToUnit { get; set; } = 1m;

        /// <summary>
        /// FactorToUnit above starts at 1 rather than 0. Its numeric(18,6) column holds up to 12
        /// digits before the point and 6 after, and the Range attribute rejects negative values but
        /// accepts 0. ScaleBaseId is the key PriceByPassengerCommon uses for its ScaleBase
        /// navigation.
        /// </summary>
        public Guid? ScaleBaseId { get; set; }

        // IUnitConversionProfile (via IOneDimension)
        public Guid? BarcodeId { get; set; }
        public Guid? ScaleUnitId { get; set; }
        public Guid? UnitId { get; set; }
        public Guid? BaseUnitId { get; set; }
        /// <summary>
        /// DefaultUnitValue has the same precision and range as FactorToUnit but is nullable; a
        /// null value passes the Range check, because RangeAttribute treats null as valid.
        /// </summary>
        [Column(TypeName = "numeric(18,6)")]
        [Range(0d, double.MaxValue)]
        public decimal? DefaultUnitValue { get; set; }

        // ────────────────────────────────────────────────────────────────────
        //  IPriceByPassenger — IPassengerOccupancy
        // ────────────────────────────────────────────────────────────────────
        public Guid? PassengerId { get; set; }

        // ────────────────────────────────────────────────────────────────────
        //  IPriceByPassenger — FK : tb_prices (ancestor TPT)
        // ────────────────────────────────────────────────────────────────────
        public Guid? PriceId { get; set; }

        // ────────────────────────────────────────────────────────────────────
        //  IInfographicUX
        // ────────────────────────────────────────────────────────────────────
        public string? Icon { get; set; }
        /// <summary>
        /// Infographic is a non-nullable enum with no initializer, so it holds the enum's zero
        /// value until assigned, while Icon stays null.
        /// </summary>
        public InfographicType Infographic { get; set; }

        // ────────────────────────────────────────────────────────────────────
        //  IBusinessPolicyBox — Privacidad y Consensos
        // ────────────────────────────────────────────────────────────────────
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        /// <summary>
        /// Each consent role keeps a Guid id and a long key side by side. ProposerId, TransactionId
        /// and ObjectId are not named as foreign keys by the navigations in PriceByPassengerCommon;
        /// only the ConsentId properties are.
        /// </summary>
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
        /// Priority, IsPersisted and ExpirationTime are nullable, so an unset value stays distinct
        /// from an explicit 0 or false.
        /// </summary>
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")] public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }

        // ────────────────────────────────────────────────────────────────────
        //  ICorrelation — Correlación distribuida (Aspect-Oriented)
        // ────────────────────────────────────────────────────────────────────
        public Guid? ParentCorrelationId { get; set; }
        /// <summary>
        /// These three tracing Guids are not generated here, so they stay null until the caller
        /// fills them.
        /// </summary>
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
        /// CurrentState is a plain int with no default, so a new record starts at 0; this code
        /// defines no mapping from the number to a named state.
        /// </summary>
        public int CurrentState { get; set; }

        // ────────────────────────────────────────────────────────────────────
        //  Current Status — Estado Actual del Flujo bajo gestión
        // ────────────────────────────────────────────────────────────────────
        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }  // Business Communication Status

        // ────────────────────────────────────────────────────────────────────
        //  ITransactionStatus — Propiedades complementarias
        // ────────────────────────────────────────────────────────────────────
        public bool? IsAccount { get; set; }
        public bool? IsGoods { get; set; }
        public bool? IsService { get; set; }
        public bool? IsProduct { get; set; }
        /// <summary>
        /// Certification, unlike the nullable flags around it, is a non-nullable enum and starts at
        /// the enum's zero value.
        /// </summary>
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }

        // ────────────────────────────────────────────────────────────────────
        //  IApprobationBase
        // ────────────────────────────────────────────────────────────────────
        public bool? IsApproved { get; set; }
        /// <summary>
        /// IsApproved and ApprovedOn are independent nullable values; setting one does not set the
        /// other.
        /// </summary>
        [DataType("timestamptz")] public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        // ────────────────────────────────────────────────────────────────────
        //  IDataSynchronization
        // ────────────────────────────────────────────────────────────────────
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Like Version above, SyncId is marked as generated by the database on insert, so EF Core
        /// reads the stored value back after the row is saved.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// The three flags start false; the explicit initializers match the bool default.
        /// </summary>
        public bool IsBroadcast { get; set; } = false;
        /// <summary>
        /// Timestamp is non-nullable with no initializer, so it reads as DateTime.MinValue until
        /// set, unlike the nullable ApprovedOn and ExpirationTime, which start null.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; } = false;
        public bool IsDeltaServe { get; set; } = false;

        // ────────────────────────────────────────────────────────────────────
        //  IMasterDataAudit — Auditoría de creación y modificación
        // ────────────────────────────────────────────────────────────────────
        public Guid? CreatedByEmployeeId { get; set; }

        /// <summary>
        /// Creation and modification are each recorded by both an employee id and an employer id.
        /// These are the keys behind the CreatedBy and ModifiedBy navigations in
        /// PriceByPassengerCommon.
        /// </summary>
        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }

    } // end of class PriceByPassengerCommonBase
} // end of namespace FenlaLin.Domain.Entities.PriceManagement
