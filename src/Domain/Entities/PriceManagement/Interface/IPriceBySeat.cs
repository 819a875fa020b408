/*
 * Declares the contract for a seat-based price record. It inherits a long list of shared entity,
 * routing, tracking, approval, synchronization and versioning contracts. It adds optional
 * catalogue, merchandise, currency and price links, a display icon and infographic kind, and a
 * shape held as a spatial geometry collection.
 */
using Microsoft.Spatial;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.PriceManagement.Interface
{
    public interface IPriceBySeat : IScaleProfile, IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>,
        IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>, INavigationAccessPath, IObjectAffiliation,
        ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack,
        IMassTransitRoute, ITransactionStatus, IStateFul, IPrimaryDecisionBox, IApprobationBase,
        IDataSynchronization, IVersion, IEmployeeBase
    {
        /// <summary>
        /// The subcategory key is a nullable long while the other links are nullable Guids, so each
        /// can be left unset.
        /// </summary>
        long? SubcategoryTypeId { get; set; }
        Guid? CatalogueId { get; set; }
        Guid? MerchandiseId { get; set; }
        Guid? CurrencyId { get; set; }
        GeometryCollection VolumetricShape { get; set; }
        Guid? PriceId { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
