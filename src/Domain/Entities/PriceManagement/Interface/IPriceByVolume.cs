/*
 * Declares the contract for a volume-based price record. Besides the shared base contracts it adds
 * optional links, display fields and a Microsoft.Spatial geometry collection, the same member set
 * as the seat, table and transport price contracts.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using Microsoft.Spatial;

namespace FenlaLin.Domain.Entities.PriceManagement.Interface
{
    public interface IPriceByVolume : IScaleProfile, IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>,
        IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>, INavigationAccessPath, IObjectAffiliation,
        ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack,
        IMassTransitRoute, ITransactionStatus, IStateFul, IPrimaryDecisionBox, IApprobationBase,
        IDataSynchronization, IVersion, IEmployeeBase
    {
        long? SubcategoryTypeId { get; set; }
        Guid? CatalogueId { get; set; }
        Guid? MerchandiseId { get; set; }
        Guid? CurrencyId { get; set; }
        GeometryCollection VolumetricShape { get; set; }
        Guid? PriceId { get; set; }
        string Icon { get; set; }
        /// <summary>
        /// Typed by the InfographicType enum and not nullable, so an implementation always carries
        /// a value, which is the enum default if never set.
        /// </summary>
        InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
