/*
 * Declares the contract for a food ingredient record. It combines the shared entity, routing,
 * tracking, approval, synchronization, versioning and user contracts with an optional consent key,
 * a subcategory type key and a catalogue link, plus an icon and an infographic kind.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.ProductionManagement.Interface
{
    public interface IFoodIngredient : IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>,
        IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>, INavigationAccessPath, IObjectAffiliation,
        ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack,
        IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion,
        IUserBase, IEmployeeBase
    {
        /// <summary>
        /// Nullable, so a record can exist without a consent key.
        /// </summary>
        Guid? FoodIngredientConsentId { get; set; }
        long? SubcategoryTypeId { get; set; }
        Guid? CatalogueId { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
