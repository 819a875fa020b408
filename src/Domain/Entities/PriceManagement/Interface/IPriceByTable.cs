/*
 * Declares the contract for a table-based price record. Its own members match the seat-based price
 * contract, including the optional links and a spatial geometry collection for shape.
 */
using Microsoft.Spatial;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.PriceManagement.Interface
{
    public interface IPriceByTable : IScaleProfile, IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>,
        IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>, INavigationAccessPath, IObjectAffiliation,
        ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack,
        IMassTransitRoute, ITransactionStatus, IStateFul, IPrimaryDecisionBox, IApprobationBase,
        IDataSynchronization, IVersion, IEmployeeBase
    {
        long? SubcategoryTypeId { get; set; }
        Guid? CatalogueId { get; set; }
        Guid? MerchandiseId { get; set; }
        Guid? CurrencyId { get; set; }
        /// <summary>
        /// A Microsoft.Spatial GeometryCollection can group several geometries in one value. It is
        /// a reference type, so callers should allow for null.
        /// </summary>
        GeometryCollection VolumetricShape { get; set; }
        Guid? PriceId { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
