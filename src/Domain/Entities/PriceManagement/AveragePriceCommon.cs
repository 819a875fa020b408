/*
 * Declares project-wide global usings and the persisted shape of an average-price record as a
 * PostgreSQL entity mapped by EF Core. AveragePriceCommonBase carries every scalar column. These
 * cover foreign-key ids, scale and unit data, scheduling times, geometry, jsonb payloads,
 * messaging metadata, approval and audit ids, and database-generated counters. AveragePriceCommon
 * adds navigation properties. Each one is tied by a ForeignKey attribute to one of those id
 * properties by name, so related rows can be loaded. OfferCommonBase.cs has no System or
 * DataAnnotations using of its own, so it compiles only because of the global usings here.
 */
global using System;
global using System.Collections.Generic;
global using System.Linq;
global using System.Text;
global using System.Threading.Tasks;

global using System.ComponentModel.DataAnnotations;
global using System.ComponentModel.DataAnnotations.Schema;

using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.PriceManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.PriceManagement
{
    /// <summary>
    /// Abstract, so only derived entity, DTO and model types are instantiated. Every property is a
    /// plain auto-property with no setter checks, so the rules below are applied only by attributes
    /// when validation or mapping reads them.
    /// </summary>
    public abstract class AveragePriceCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>, IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>, IAveragePrice, IScaleProfile, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IBaseTracker, IKey, ICorrelation, ITrack, IVersion, IStateFul, ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IPrimaryDecisionBox, IApprobationBase, IDataSynchronization, IEmployeeBase
    {
        /// <summary>
        /// Expression-bodied override, so every instance returns the same constant and no field
        /// stores it. OfferCommonBase returns a different one.
        /// </summary>
        public override int EntityKey => 11223;

        /// <summary>
        /// Unlike the Guid ids below, this key is a long, and AveragePriceCommon binds its
        /// SubcategoryType navigation to it by name.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }
        public Guid? CatalogueId { get; set; }
        public Guid? CurrencyId { get; set; }
        public Guid? BarcodeId { get; set; }
        public Guid? ScaleUnitId { get; set; }
        public Guid? UnitId { get; set; }
        public Guid? BaseUnitId { get; set; }

        /// <summary>
        /// numeric(18,6) keeps 6 decimal places and at most 12 digits before the point, so 2.5 is
        /// stored as 2.500000. Range rejects negatives when validation runs but lets null through.
        /// Its double.MaxValue bound is far above what the column can hold.
        /// </summary>
        [Column(TypeName = "numeric(18,6)")]
        [Range(0d, double.MaxValue)]
        public decimal? DefaultUnitValue { get; set; }

        public string ImagePath { get; set; }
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

        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }
        public string TimeZoneId { get; set; }
        public bool IsAllDayEvent { get; set; }
        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }

        /// <summary>
        /// jsonb column fed raw JSON text as is, so PostgreSQL rejects the row if the string is not
        /// valid JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string Route { get; set; }
        /// <summary>
        /// Npgsql geometric types mapped to PostgreSQL point and lseg. Distance is a segment
        /// between two points, not a numeric length.
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }
        public NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }

        /// <summary>
        /// Serialized by Npgsql into a jsonb column. Values typed as object take their JSON shape
        /// from their runtime type.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }

        /// <summary>
        /// Messaging metadata kept as ordinary columns; nothing in these classes reads them or
        /// sends anything.
        /// </summary>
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
        /// Identity columns: the database assigns Version and SyncId on insert, and EF Core reads
        /// the generated values back after saving.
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

        public Guid? ScaleBaseId { get; set; }
        public Guid? MakeId { get; set; }

        /// <summary>
        /// Non-nullable with a default of 1, so a new instance has a neutral factor (5 × 1 stays
        /// 5). Range still allows 0.
        /// </summary>
        [Column(TypeName = "numeric(18,6)")]
        [Range(0d, double.MaxValue)]
        public decimal FactorToUnit { get; set; } = decimal.One;
    }

    /// <summary>
    /// Each ForeignKey attribute names its scalar property as a string. Renaming that property
    /// without updating the string breaks the relationship mapping.
    /// </summary>
    public class AveragePriceCommon : AveragePriceCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntity<CategoryManagement.SubCategoryCore, Guid>, IMainSubCategoryBaseEntityBase<Guid>, IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>
    {
        [ForeignKey("SubcategoryTypeId")]
        public CategoryManagement.SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public CategoryManagement.SubCategoryCore SubCategory { get; set; }

        [ForeignKey("MakeId")]
        public Contracts.New.IMake Make { get; set; }

        [ForeignKey("CatalogueId")]
        public ICatalogue Catalogue { get; set; }

        [ForeignKey("CurrencyId")]
        public AccountManagement.Interface.ICurrency Currency { get; set; }

        [ForeignKey("BarcodeId")]
        public Contracts.New.IBarcode Barcode { get; set; }

        [ForeignKey("ScaleBaseId")]
        public Contracts.New.IUnitConversionProfile ScaleBase { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public UserManagement.Interface.IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// Three navigations target the same consent type. The ForeignKey names keep them as
        /// separate relationships on separate id columns.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public CategoryManagement.Interface.IConsent ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public CategoryManagement.Interface.IConsent TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public CategoryManagement.Interface.IConsent ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public StateManagement.Interface.IAction Action { get; set; }

        [ForeignKey("EventId")]
        public StateManagement.Interface.IEvent Event { get; set; }

        [ForeignKey("ActivityId")]
        public StateManagement.Interface.IActivity Activity { get; set; }

        [ForeignKey("ContractId")]
        public StateManagement.Interface.IContract Contract { get; set; }

        [ForeignKey("CurrentStatusId")]
        public StateManagement.Interface.IStatus CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public StateManagement.Interface.ICommStatus CurrentCommStatus { get; set; }

        /// <summary>
        /// Approved, Created and Modified each pair an employee and an employer navigation with
        /// their own id. Since these share target types, the explicit names are what tell EF Core
        /// which column backs which relationship.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public EmployeeManagement.Interface.IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public EmployeeManagement.Interface.IEmployer ApprovedByEmployer { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public EmployeeManagement.Interface.IEmployee CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public EmployeeManagement.Interface.IEmployer CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public EmployeeManagement.Interface.IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public EmployeeManagement.Interface.IEmployer ModifiedByEmployer { get; set; }
    }
}
