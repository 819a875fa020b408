/*
 * Declares the contract for a food nutrition record. It holds the shared base contracts and
 * IUserBase, plus optional consent and linking keys, a nullable nutritional value, a required
 * weight unit-of-measure key, a unit quantity and display fields.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.ProductionManagement.Interface
{
    public interface IFoodNutrition : IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>,
        IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>, INavigationAccessPath, IObjectAffiliation,
        ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack,
        IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion,
        IUserBase, IEmployeeBase
    {
        Guid? FoodNutritionConsentId { get; set; }
        long? SubcategoryTypeId { get; set; }
        Guid? NutritionLinkingId { get; set; }
        decimal? NutritionalValue { get; set; }

        /// <summary>
        /// Unlike the other keys here, this Guid is not nullable, so every implementation must
        /// carry a weight unit key.
        /// </summary>
        Guid WeightUoMId { get; set; }

        int UnitQuantity { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
