/*
 * Describes a consent entry that names a controller, with an optional parent consent key, an API
 * with its own key, and navigation and display settings. It inherits the common contracts except
 * IMassTransitRoute.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.CategoryManagement.Interface
{
    public interface IConsent :
        IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation,
        IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack,
        ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {
        long? SubcategoryTypeId { get; set; }
        string ControllerName { get; set; }
        /// <summary>
        /// ParentConsentKey is nullable, while ConsentAPIConsentKey is a plain int, so an unset API
        /// key reads as 0, not null.
        /// </summary>
        int? ParentConsentKey { get; set; }
        string ConsentAPI { get; set; }
        int ConsentAPIConsentKey { get; set; }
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
