/*
 * Defines the bucket contract; unlike the agro, animal and apparatus contracts, it omits
 * IMassTransitRoute, and it carries a view counter and display properties.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
namespace FenlaLin.Domain.Entities.BucketManager.Interface
{
    public interface IBucket : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation,
        IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
    {
        #region Data Properties
        long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// ViewsCount is a non-nullable int, so a new bucket reads 0; the contract puts no bound on
        /// it.
        /// </summary>
        int ViewsCount { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
        #endregion
    }
}
