/*
 * Declares the contract for a price regulator. Unlike the per-unit price contracts it does not
 * inherit IScaleProfile; instead it carries its own scale range, a calculation value, a donation
 * percentage and percentage and surcharge flags. It also has optional catalogue, merchandise,
 * currency, price and barcode links.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.PriceManagement.Interface
{
    public interface IPriceRegulator : IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>,
        IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>, INavigationAccessPath, IObjectAffiliation,
        ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack,
        IMassTransitRoute, ITransactionStatus, IStateFul, IPrimaryDecisionBox, IApprobationBase,
        IDataSynchronization, IVersion, IEmployeeBase
    {
        long? SubcategoryTypeId { get; set; }
        Guid? CatalogueId { get; set; }
        Guid? MerchandiseId { get; set; }
        Guid? CurrencyId { get; set; }
        Guid? PriceId { get; set; }
        Guid? BarcodeId { get; set; }
        /// <summary>
        /// Both scale bounds are nullable, so either end may be open, and the contract enforces no
        /// ordering between them.
        /// </summary>
        decimal? ScaleBaseMinValue { get; set; }
        decimal? ScaleBaseMaxValue { get; set; }
        decimal CalculationValue { get; set; }
        decimal DonationPercentage { get; set; }
        /// <summary>
        /// IsPercentage and IsSurcharge are three-state, so readers must treat null apart from
        /// false.
        /// </summary>
        bool? IsPercentage { get; set; }
        bool? IsSurcharge { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
