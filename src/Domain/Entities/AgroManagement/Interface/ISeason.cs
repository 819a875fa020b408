/*
 * Declares the season entity contract by combining the shared subcategory, routing, tracking and
 * status base interfaces with a few data properties; unlike several sibling contracts, it does not
 * include IUserBase.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;


namespace FenlaLin.Domain.Entities.AgroManagement.Interface
{
    public interface ISeason : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation,
        IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {

        #region Relational Properties
        #endregion
        #region Data Properties
        /// <summary>
        /// Nullable, so a season can exist with no subcategory type; null is the unset state.
        /// </summary>
        long? SubcategoryTypeId { get; set; }
        string Icon { get; set; }
        /// <summary>
        /// InfographicType is a non-nullable enum, so an unset value reads as the enum's default of
        /// 0 rather than null.
        /// </summary>
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
        #endregion
    }
}
