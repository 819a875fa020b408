// ============================================================================
//  PriceByPersonCommonBase.cs
//  Base entity for PriceByPerson (table tb_prices_by_person).
//
//  Propiedades específicas de PriceByPerson:
//    + VolumetricShape (GeometryCollection) - forma volumétrica del espacio
// ============================================================================

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.Spatial;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.PriceManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.PriceManagement
{
    /// <summary>
    /// Holds the scalar columns of a person price. It differs from PriceByPassengerCommonBase in
    /// two ways: it has no passenger id, and it adds VolumetricShape. EntityKey is a constant
    /// override, so all derived types report the same key. Being abstract, the class is only
    /// instantiated through a subclass.
    /// </summary>
    public abstract class PriceByPersonCommonBase
        : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IPriceByPerson
    {
        // ====================================================================
        //  Polymorphic Identity
        // ====================================================================

        public override int EntityKey => 11219; // EntityKeys.Common.PriceByPerson

        // ────────────────────────────────────────────────────────────────────
        //  IMainSubCategory
        // ────────────────────────────────────────────────────────────────────
        public long? SubcategoryTypeId { get; set; }

        // ────────────────────────────────────────────────────────────────────
        //  IMerchandiseCatalog
        // ────────────────────────────────────────────────────────────────────
        public Guid? CatalogueId { get; set; }
        /// <summary>
        /// CatalogueId and MerchandiseId are independent nullable Guids; nothing here requires the
        /// merchandise to belong to the catalogue.
        /// </summary>
        public Guid? MerchandiseId { get; set; }

        // ────────────────────────────────────────────────────────────────────
        //  IMonetaryAmount
        // ────────────────────────────────────────────────────────────────────
        public Guid? CurrencyId { get; set; }

        // ────────────────────────────────────────────────────────────────────
        //  Volumetric shape of the price space
        // ────────────────────────────────────────────────────────────────────
        public GeometryCollection VolumetricShape { get; set; }

        // ────────────────────────────────────────────────────────────────────
        //  ILinearUnitMeasure → IOneDimension → IUnitConversionProfile → IScaleProfile
        // ────────────────────────────────────────────────────────────────────
        [Column(TypeName = "numeric(18,6)")]
        [Range(0d, double.MaxValue)]
        public decimal FactorToUnit { get; set; } = 1m;

        /// <summary>
        /// VolumetricShape above is a Microsoft.Spatial GeometryCollection with no initializer, so
        /// it is null until assigned. FactorToUnit starts at 1 rather than 0, and its numeric(18,6)
        /// column takes up to 12 digits before the point and 6 after. The Range attribute refuses
        /// negative values but allows 0.
        /// </summary>
        public Guid? ScaleBaseId { get; set; }

        // IUnitConversionProfile (via IOneDimension)
        public Guid? BarcodeId { get; set; }
        public Guid? ScaleUnitId { get; set; }
        public Guid? UnitId { get; set; }
        public Guid? BaseUnitId { get; set; }
        /// <summary>
        /// DefaultUnitValue shares that precision and range but may be null; RangeAttribute accepts
        /// null, so an unset value passes validation.
        /// </summary>
        [Column(TypeName = "numeric(18,6)")]
        [Range(0d, double.MaxValue)]
        public decimal? DefaultUnitValue { get; set; }


        // ────────────────────────────────────────────────────────────────────
        //  IPriceByPerson — FK : tb_prices (ancestor TPT)
        // ────────────────────────────────────────────────────────────────────
        public Guid? PriceId { get; set; }

        // ────────────────────────────────────────────────────────────────────
        //  IInfographicUX
        // ────────────────────────────────────────────────────────────────────
        public string? Icon { get; set; }
        /// <summary>
        /// Infographic is a non-nullable enum and defaults to the enum's zero value, while Icon
        /// defaults to null.
        /// </summary>
        public InfographicType Infographic { get; set; }

        // ────────────────────────────────────────────────────────────────────
        //  IBusinessPolicyBox — Privacidad y Consensos
        // ────────────────────────────────────────────────────────────────────
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        /// <summary>
        /// For each consent role the record keeps a consent id, a second Guid and a long key. Only
        /// the consent ids match the foreign key names used by the passenger navigations, and this
        /// class itself declares no relationships.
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
        /// ExtendedData above maps to a PostgreSQL jsonb column, so every value placed in the
        /// dictionary must serialize to JSON; a null dictionary leaves the column null. The routing
        /// fields are nullable, so an unset Priority or IsPersisted stays distinct from 0 or false.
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
        /// The correlation ids and TrackingNumber have no initializer, so each stays null until the
        /// caller sets it.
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
        /// CurrentState is an int with no default, so a new record starts in state 0; no mapping to
        /// named states appears here.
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
        /// Certification is the only non-nullable member of this group and starts at the enum's
        /// zero value.
        /// </summary>
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }

        // ────────────────────────────────────────────────────────────────────
        //  IApprobationBase
        // ────────────────────────────────────────────────────────────────────
        public bool? IsApproved { get; set; }
        /// <summary>
        /// IsApproved and ApprovedOn are set independently; neither is derived from the other or
        /// from the approver ids below.
        /// </summary>
        [DataType("timestamptz")] public DateTime? ApprovedOn { get; set; }

        /// <summary>
        /// The approver is recorded by both an employee id and an employer id, and the two are
        /// independent.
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
        /// Like Version above, SyncId is marked as generated by the database on insert, so EF Core
        /// reads the stored value back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// The sync flags start false, which the explicit initializers only restate.
        /// </summary>
        public bool IsBroadcast { get; set; } = false;
        /// <summary>
        /// Timestamp is non-nullable and has no initializer, so it reads as DateTime.MinValue until
        /// set.
        /// </summary>
        public DateTime Timestamp { get; set; }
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

    } // end of class PriceByPersonCommonBase
} // end of namespace FenlaLin.Domain.Entities.PriceManagement
