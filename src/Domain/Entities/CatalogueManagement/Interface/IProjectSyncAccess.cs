/*
 * Describes a sync entry for a named project and entity: their names, their consent keys, the get,
 * update, delete and other API endpoints, and display fields. It inherits the common contracts
 * but, unlike ICategory, not IMassTransitRoute.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.CatalogueManagement.Interface
{
    public interface IProjectSyncAccess :
        IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation,
        IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack,
        ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {
        long? SubcategoryTypeId { get; set; }

        string ProjectName { get; set; }
        /// <summary>
        /// Both consent keys are non-nullable ints, so an unset value reads as 0 rather than null.
        /// </summary>
        int ProjectConsentKey { get; set; }
        int EntityConsentKey { get; set; }
        string EntityName { get; set; }
        string EntityBaseName { get; set; }
        string GetApi { get; set; }

        string UpdateApi { get; set; }
        string DeleteApi { get; set; }
        string OtherApiEndPoint { get; set; }

        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
