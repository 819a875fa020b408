/*
 * Declares the contract for a size-based price record. It combines the shared entity, routing,
 * tracking, approval, synchronization and versioning contracts with optional catalogue,
 * merchandise, currency and price links, an icon and an infographic kind.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.PriceManagement.Interface
{
    public interface IPriceBySize : IScaleProfile, IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>,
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
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        /// <summary>
        /// This is free-form text, not a typed value, so any structure inside it is left to the
        /// code that reads and writes it.
        /// </summary>
        string AdministrativeData { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
