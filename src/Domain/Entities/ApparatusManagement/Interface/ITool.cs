/*
 * Defines the tool contract, which matches the equipment contract in base interfaces and most
 * properties. ToolConsentId and ToolCode take the place of the equipment names, and two tool-kind
 * flags, IsMachineTool and IsPowerTool, replace IsAddOn.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;


namespace FenlaLin.Domain.Entities.ApparatusManagement.Interface
{
    public interface ITool : IScaleProfile, IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation,
        IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
    {
        #region Relational Properties
        Guid? ToolConsentId { get; set; }
        #endregion
        #region Data Properties
        long? SubcategoryTypeId { get; set; }
        Guid? GoodId { get; set; }
        Guid? CapacityId { get; set; }
        bool? IsFrontAttachment { get; set; }
        bool? IsRearAttachment { get; set; }
        bool? IsSideAttachment { get; set; }
        long? LinkInId { get; set; }
        long? LinkOutId { get; set; }
        string LinkingMessage { get; set; }
        /// <summary>
        /// LinkingMessageLingoKey is an optional int beside the LinkingMessage text; either can be
        /// set without the other.
        /// </summary>
        int? LinkingMessageLingoKey { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        string AdministrativeData { get; set; }
        string ToolCode { get; set; }
        /// <summary>
        /// IsMachineTool and IsPowerTool are separate nullable flags, and nothing here makes them
        /// exclusive; null is distinct from false.
        /// </summary>
        bool? IsMachineTool { get; set; }
        bool? IsPowerTool { get; set; }
        Guid? PrivacyPolicyId { get; set; }
        #endregion
    }
}
