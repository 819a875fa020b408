/*
 * Declares the contract for a food allergy record. It holds the shared base contracts and
 * IUserBase, plus optional consent and linking keys, a free-text severity, a unit quantity and
 * display fields.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.ProductionManagement.Interface
{
    public interface IFoodAllergy : IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>,
        IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>, INavigationAccessPath, IObjectAffiliation,
        ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack,
        IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion,
        IUserBase, IEmployeeBase
    {
        Guid? FoodAllergyConsentId { get; set; }
        long? SubcategoryTypeId { get; set; }
        Guid? AllergyLinkingId { get; set; }
        /// <summary>
        /// Severity is a string rather than an enum, so the contract puts no limit on its values.
        /// </summary>
        string AllergySeverity { get; set; }
        /// <summary>
        /// Not nullable, so an unset quantity reads as zero.
        /// </summary>
        int UnitQuantity { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
