/*
 * Defines the bucket detail contract, which adds IStoragePermission to the bucket's base set.
 * Nullable Guids link one detail to a bucket, country, language code, subtype and folder.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.BucketManager.Interface
{
    public interface IBucketDetail : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation,
        IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IStoragePermission, IEmployeeBase
    {
        #region Data Properties
        long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// BucketId is nullable, so a detail can exist without a parent bucket.
        /// </summary>
        Guid? BucketId { get; set; }
        Guid? CountryId { get; set; }
        Guid? LingoISOCodeId { get; set; }
        Guid? BucketSubtypeId { get; set; }
        Guid? FolderId { get; set; }
        int ViewsCount { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
        /// <summary>
        /// BucketName is a separate string from the BucketId reference, so nothing here keeps the
        /// two consistent if one changes.
        /// </summary>
        string BucketName { get; set; }
        #endregion
    }
}
