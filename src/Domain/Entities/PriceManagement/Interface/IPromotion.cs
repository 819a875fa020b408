/*
 * Declares the contract for a promotion record. Beyond the shared base contracts it inherits the
 * stock and storage location contracts. It adds batch and linking keys, a scale range with
 * calculation and donation values, and geographic fields built on NpgsqlTypes PostgreSQL geometric
 * types.
 */
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.PriceManagement.Interface
{
    public interface IPromotion : IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>,
        IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>, INavigationAccessPath, IObjectAffiliation,
        ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack,
        IMassTransitRoute, IStockTracker, IStockKeepingUnit, IInventoryCondition, IUnavailableStock,
        IStorageLocation, ICurrentStock, ITransactionStatus, IStateFul, IPrimaryDecisionBox, IApprobationBase,
        IDataSynchronization, IVersion, IEmployeeBase
    {
        long? SubcategoryTypeId { get; set; }
        Guid? CatalogueId { get; set; }
        Guid? MerchandiseId { get; set; }
        Guid? BatchNumberId { get; set; }
        Guid? LinkingKeyId { get; set; }
        Guid? CurrencyId { get; set; }
        decimal? ScaleBaseMinValue { get; set; }
        decimal? ScaleBaseMaxValue { get; set; }
        decimal CalculationValue { get; set; }
        decimal DonationPercentage { get; set; }
        bool? IsPercentage { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        /// <summary>
        /// NpgsqlPolygon, NpgsqlPoint and NpgsqlLSeg map to PostgreSQL polygon, point and lseg
        /// values. Each is a nullable struct here, so any of them may be absent.
        /// </summary>
        NpgsqlPolygon? ArialPlan2D { get; set; }
        /// <summary>
        /// A plain nullable decimal, with no unit fixed by the contract.
        /// </summary>
        decimal? GeoLocalRadius { get; set; }
        NpgsqlPoint? CenterPoint { get; set; }
        NpgsqlLSeg? MaxDistance { get; set; }
        string AdministrativeData { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
