/*
 * Defines the icon object contract tied to a bucket detail. Unlike the bucket and folder contracts
 * it includes IMassTransitRoute, and it holds the SvgIcon, IconType, IconPath and Xmlns strings.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.BucketManager.Interface
{
    public interface IIconObject : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation,
        IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {
        #region Data Properties
        long? SubcategoryTypeId { get; set; }
        Guid? BucketDetailId { get; set; }
        /// <summary>
        /// Unlike the other contracts here, it has no Icon property. SvgIcon, IconType, IconPath
        /// and Xmlns are independent strings, so nothing here makes them describe the same icon.
        /// </summary>
        string SvgIcon { get; set; }
        string IconType { get; set; }
        string IconPath { get; set; }
        string Xmlns { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
        #endregion
    }
}
