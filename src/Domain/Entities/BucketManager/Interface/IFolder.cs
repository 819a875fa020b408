/*
 * Defines the folder contract on the bucket's base set, with a parent reference and a path string
 * for nesting.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.BucketManager.Interface;

public interface IFolder : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation,
    IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
{
    #region Data Properties
    long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// A null ParentFolderId leaves the folder without a parent, and FolderPath is an independent
    /// string, so the contract does not keep the path in step with the parent chain.
    /// </summary>
    Guid? ParentFolderId { get; set; }
    string FolderPath { get; set; }
    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }
    #endregion
}
