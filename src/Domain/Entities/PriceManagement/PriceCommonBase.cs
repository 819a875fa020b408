/*
 * Declares the scalar fields of a general price record as an abstract base, with no navigations
 * and no logic. It shares the unit, affiliation, consent, messaging, audit and scaling fields with
 * PriceByWeightCommonBase but has no MerchandiseId or PriceId. It adds the price amounts, a time
 * window, a route and location columns, and it declares more interfaces.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.PriceManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.PriceManagement
{
    public abstract class PriceCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase<Guid>, IPrice, IScaleProfile, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IBaseTracker, IKey, ICorrelation, ITrack, IVersion, IStateFul, ITime, IFlexDataRoute
    {
		
        /// <summary>
        /// Returns one fixed value for every instance. PriceByWeightCommonBase returns 11210, so
        /// the two price bases report different values.
        /// </summary>
        public override int EntityKey { get { return 11200; } }

        
        public long? SubcategoryTypeId { get; set; }



        public Guid? CatalogueId { get; set; }


        public Guid? CurrencyId { get; set; }


        public Guid? BarcodeId { get; set; }

        public Guid? ScaleUnitId { get; set; }

        public Guid? UnitId { get; set; }

        public Guid? BaseUnitId { get; set; }

        [Column(TypeName = "numeric(18,6)")]
        [Range(0, Double.MaxValue)]
        public decimal? DefaultUnitValue { get; set; }

		/// <summary>
		/// The four amounts below are non-nullable decimals with no Column or Range attribute. An
		/// unset amount is 0, negative values pass validation, and the column type comes from the
		/// provider's default decimal mapping rather than numeric(18,6).
		/// </summary>
		public decimal PublishUnitPrice { get; set; }


		public decimal SellingUnitPrice { get; set; }


		public decimal CostPrice { get; set; }

		/// <summary>
		/// Stored on its own; nothing in this class computes it from the other amounts.
		/// </summary>
		public decimal ProfitMargin { get; set; }

		/// <summary>
		/// Unlike the amounts above, this one is nullable, so a missing reserve price is null
		/// rather than 0.
		/// </summary>
		public decimal? ReservePrice { get; set; }

		public bool? IsPriceOnRequest { get; set; }

        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }

        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }

        public long? ProposerKey { get; set; }

        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }

        public long? TransactionKey { get; set; }

        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }

        public long? ObjectAffiliationKey { get; set; }

        /// <summary>
        /// StartDateTime, EndDateTime, StartUtc and EndUtc are separate columns. No code here
        /// derives the UTC pair from the offsets or from TimeZoneId, so each value is stored
        /// exactly as given.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }

        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }

        public string TimeZoneId { get; set; }

        public bool IsAllDayEvent { get; set; }

        public DateTimeOffset? StartUtc { get; set; }

        public DateTimeOffset? EndUtc { get; set; }

        /// <summary>
        /// A string mapped to a PostgreSQL jsonb column, so its text must be valid JSON or the
        /// database rejects the write.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string Route { get; set; }

        /// <summary>
        /// NpgsqlPoint maps to the PostgreSQL point type, and NpgsqlLSeg below maps to lseg, a
        /// segment between two points. All of these are nullable.
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }

        public NpgsqlLSeg? Distance { get; set; }

        public Guid? GeoLocationId { get; set; }

        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }

        public string ExchangeName { get; set; }

        public string RoutingKey { get; set; }

        public string Headers { get; set; }

        public string MessageType { get; set; }

        public int? Priority { get; set; }

        public string ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public int? AccountingKey { get; set; }

        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }
        public bool? IsAccount { get; set; }
        public bool? IsGoods { get; set; }

        public bool? IsService { get; set; }

        public bool? IsProduct { get; set; }

        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }


        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// As in PriceByWeightCommonBase, the database generates this value on insert and Entity
        /// Framework Core reads it back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set;}

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }


        public Guid? ScaleBaseId { get; set; }

        /// <summary>
        /// Defaults to 1, so an instance that never sets it still passes Range; a new row then
        /// stores 1.000000 in the numeric(18,6) column.
        /// </summary>
        [Column(TypeName = "numeric(18,6)")]
        [Range(0, Double.MaxValue)]
        public decimal FactorToUnit { get; set; } = decimal.One;


    }

}
