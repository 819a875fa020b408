/*
 * Describes a model collection: a parent consent API and key, a collection API and key, and
 * navigation and display settings. These come together with the common affiliation, routing,
 * status, approval, sync and version contracts.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.CategoryManagement.Interface
{
    public interface IModelCollection :
        IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation,
        IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute,
        ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {
        long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Each API string is paired with a nullable int key beside it, and nothing here requires a
        /// key whenever its API is set.
        /// </summary>
        string ModelParentConsentApi { get; set; }
        int? ModelParentConsentKey { get; set; }
        string CollectionApi { get; set; }
        int? CollectionApiKey { get; set; }
        NextNode NextNode { get; set; }
        UiComponent UiComponent { get; set; }
        DataDisplay DataDisplay { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        CardView CardView { get; set; }
        string GUI { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
