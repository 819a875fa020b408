/*
 * Defines the lingo ISO code contract on the same base set as the icon object, holding three code
 * strings, a flag image, a lingo key and display properties.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.BucketManager.Interface;

public interface ILingoISOCode : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation,
    IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
{
    #region Data Properties
    long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Alpha2Code, Alpha3BCode and Alpha3TCode are independent strings; the contract fixes neither
    /// their lengths nor that they agree.
    /// </summary>
    string Alpha2Code { get; set; }
    string Alpha3BCode { get; set; }
    string FlagImage { get; set; }
    /// <summary>
    /// LingoKey is int?, the same type as LinkingMessageLingoKey on the apparatus contracts, and
    /// null means no key.
    /// </summary>
    int? LingoKey { get; set; }
    string Alpha3TCode { get; set; }
    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }
    #endregion
}
