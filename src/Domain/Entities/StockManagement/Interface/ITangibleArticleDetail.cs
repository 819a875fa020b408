/*
 * Defines the contract for a tangible-article detail record. It inherits the shared Guid-keyed
 * entity contracts and adds a detail code, an optional validity window, an icon and an
 * infographic, and links to a subcategory and a privacy policy.
 */
using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.StockManagement.Interface
{
    public interface ITangibleArticleDetail : IMainSubCategoryBaseEntityBase,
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
        IApprobationBase,
        IDataSynchronization,
        IVersion,
        IUserBase,
        IEmployeeBase
    {
        long? SubcategoryTypeId { get; set; }
        string DetailCode { get; set; }
        /// <summary>
        /// DateFrom and DateTo are both nullable, so either end of the window may be open, and
        /// nothing here requires DateFrom to fall before DateTo.
        /// </summary>
        DateTime? DateFrom { get; set; }
        DateTime? DateTo { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
