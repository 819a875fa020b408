/*
 * Defines the contract for a tangible-article entry that carries stock counts and links to a
 * catalogue, an article condition, a subcategory and a privacy policy. Besides the base list used
 * by the detail and model contracts, it also inherits IScaleProfile and IPrimaryDecisionBox.
 */
using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.StockManagement.Interface
{
    public interface ITangibleArticleEntry : IScaleProfile,
        IMainSubCategoryBaseEntityBase,
        IMainSubCategoryBaseEntityBase<Guid>,
        IMainBaseEntity<Guid>,
        IBaseEntity<Guid>,
        IKey<Guid>,
        INavigationAccessPath,
        IObjectAffiliation,
        ITransactionAffiliation,
        IProposerAffiliation,
        IFlexDataRoute,
        ITransitRoute,
        ICorrelation,
        ITrack,
        IMassTransitRoute,
        ITransactionStatus,
        IStateFul,
        IPrimaryDecisionBox,
        IApprobationBase,
        IDataSynchronization,
        IVersion,
        IUserBase,
        IEmployeeBase
    {
        long? SubcategoryTypeId { get; set; }
        Guid? CatalogueId { get; set; }
        Guid? TangibleArticleConditionId { get; set; }
        /// <summary>
        /// The three quantities are plain ints with no declared relation, so StockQuantity is not
        /// derived from QuantityIn and QuantityOut here, and none of them is held non-negative.
        /// </summary>
        int QuantityIn { get; set; }
        int QuantityOut { get; set; }
        int StockQuantity { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
