/*
 * Defines the stored shape of a stock record as an abstract base holding every scalar column, plus
 * StockCommon, which adds navigation properties whose ForeignKey attributes name keys in that
 * base. The base records where stock sits: a required storage key, an optional source storage, a
 * geolocation key and an Npgsql point. It also holds quantity counters and unit-conversion values
 * stored as numeric(18,6). It repeats the consent, messaging, approval and audit fields of the
 * batch-number family, except that audit here uses only employee and employer keys, with no user
 * keys.
 */
using Microsoft.AspNetCore.Http;
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using System;
using System.Collections.Generic;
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
    public abstract class StockCommonBase : MainSubCategoryBaseEntity, IStock
    {
        /// <summary>
        /// Fixed at 20805 for this type, differing from the 20807 returned by
        /// BatchNumberCommonBase.
        /// </summary>
        public override int EntityKey => 20805;

        public long? SubcategoryTypeId { get; set; }

        public Guid? CatalogueId { get; set; }

        public string? Icon { get; set; }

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

        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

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

        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Version and SyncId are identity columns generated on insert, so read them back after
        /// saving rather than assigning them.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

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

        /// <summary>
        /// The loss counts are nullable, so null and 0 are distinct states; no property in this
        /// class adds them up or subtracts them from ComputedStockQty.
        /// </summary>
        public int? MissingQty { get; set; }
        public int? DamagedQty { get; set; }
        public int? ExpiredQty { get; set; }
        public int? RecalledQty { get; set; }

        public Guid? StockConditionId { get; set; }
        /// <summary>
        /// These two dates carry no timestamptz annotation, unlike ExpirationTime and ApprovedOn in
        /// this class.
        /// </summary>
        public DateTime? ExpiryDate { get; set; }
        public DateTime? InspectionDate { get; set; }

        public Guid? BarcodeId { get; set; }

        /// <summary>
        /// UnitId and BaseUnitId have no navigation in StockCommon, so they are loaded only as raw
        /// keys.
        /// </summary>
        public Guid? UnitId { get; set; }

        public Guid? BaseUnitId { get; set; }

        /// <summary>
        /// numeric(18,6) keeps six decimal places and twelve integer digits, so 123456789012.123456
        /// is the widest value it stores; the Range attribute rejects negatives but admits zero.
        /// </summary>
        [Column(TypeName = "numeric(18,6)")]
        [Range(0, double.MaxValue)]
        public decimal? DefaultUnitValue { get; set; }

        /// <summary>
        /// Starts at 1, so a new instance has a factor of one rather than zero; the same column
        /// limits and non-negative Range apply as on DefaultUnitValue.
        /// </summary>
        [Column(TypeName = "numeric(18,6)")]
        [Range(0, double.MaxValue)]
        public decimal FactorToUnit { get; set; } = 1;

        public int? ShortDateQty { get; set; }

        public Guid? FromStorageId { get; set; }

        /// <summary>
        /// The only non-nullable Guid key in this base, so each stock record must name a storage,
        /// while FromStorageId is optional.
        /// </summary>
        public Guid StorageId { get; set; }

        public bool? IsWarehouse { get; set; }

        public Guid? GeoLocationId { get; set; }

        /// <summary>
        /// A nullable PostgreSQL point from Npgsql, held beside GeoLocationId; nothing here keeps
        /// the two in step.
        /// </summary>
        public NpgsqlPoint? CurrentLocation { get; set; }

        /// <summary>
        /// Non-nullable totals that start at 0; no property in this class computes them from the
        /// other quantities.
        /// </summary>
        public int ComputedStockQty { get; set; }
        public int? UnavailableStockQty { get; set; }
        public int TotalPromiseToSupplyQty { get; set; }
        public int TotalAvailableToSupplyQty { get; set; }

        public string BarcodeValue { get; set; }

        /// <summary>
        /// ScaleUnit is a plain decimal without the numeric(18,6) type used for the unit fields
        /// above, while ScaleBaseId backs the ScaleBase navigation typed IUnitConversionProfile.
        /// </summary>
        public Guid? ScaleBaseId { get; set; }
        public decimal ScaleUnit { get; set; }
    }

    /// <summary>
    /// Adds navigations keyed by the base's foreign key properties; there are no CreatedByUser or
    /// ModifiedByUser navigations, because the base holds no user audit keys.
    /// </summary>
    public class StockCommon : StockCommonBase,
        IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }

        /// <summary>
        /// Resolves through SubcategoryId, separate from SubcategoryTypeId above, though both load
        /// a SubCategoryCore.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }

        [ForeignKey("CatalogueId")]
        public ICatalogue? Catalogue { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }

        [ForeignKey("BarcodeId")]
        public IBarcode? Barcode { get; set; }

        [ForeignKey("ScaleBaseId")]
        public IUnitConversionProfile? ScaleBase { get; set; }

        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        /// <summary>
        /// Approver, creator and modifier navigations all come in employee and employer pairs, each
        /// keyed by its own property.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }


        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
    }
}
