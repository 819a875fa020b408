/*
 * Defines the contract for a tangible-article model record. It has the same base contracts and
 * member shape as the detail contract, except that it carries a ModelCode where the detail has a
 * DetailCode.
 */
using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.StockManagement.Interface
{
    public interface ITangibleArticleModel : IMainSubCategoryBaseEntityBase,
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
        string ModelCode { get; set; }
        /// <summary>
        /// Both ends of the validity window are nullable and not ordered by the interface, so an
        /// open-ended or a reversed range can be represented.
        /// </summary>
        DateTime? DateFrom { get; set; }
        DateTime? DateTo { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
