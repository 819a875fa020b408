/*
 * Describes a locator that ties a record to a category through an optional CategoryId and carries
 * navigation and display settings. It adds ISupplyChainBaseEntity and IProprietorType to the
 * common affiliation, routing, status, approval, sync and version contracts.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.CategoryManagement.Interface
{
    public interface ICategoryLocator :
        IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation,
        IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, ISupplyChainBaseEntity,
        IProprietorType,
        ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase, IMassTransitRoute
    {
        /// <summary>
        /// Because this is nullable, a locator can exist without pointing at a category.
        /// </summary>
        Guid? CategoryId { get; set; }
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
