/*
 * Defines the add-on attachment contract, which adds IScaleProfile to the base set. It shares
 * nearly all of its data properties with the equipment and tool contracts, plus its own consent
 * reference and AttachmentCode.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;


namespace FenlaLin.Domain.Entities.ApparatusManagement.Interface
{
    public interface IAddOnAttachment : IScaleProfile, IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation,
        IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
    {
        #region Relational Properties
        /// <summary>
        /// This is the only member in the relational region; it is a nullable Guid, so null leaves
        /// it unlinked.
        /// </summary>
        Guid? AddOnAttachmentConsentId { get; set; }
        #endregion
        #region Data Properties
        long? SubcategoryTypeId { get; set; }
        Guid? GoodId { get; set; }
        Guid? CapacityId { get; set; }
        /// <summary>
        /// The three mounting flags are independent nullable bools, so any combination is allowed,
        /// including all null.
        /// </summary>
        bool? IsFrontAttachment { get; set; }
        bool? IsRearAttachment { get; set; }
        bool? IsSideAttachment { get; set; }
        /// <summary>
        /// LinkInId and LinkOutId use long keys, unlike the Guid? references such as GoodId and
        /// CapacityId above.
        /// </summary>
        long? LinkInId { get; set; }
        long? LinkOutId { get; set; }
        string LinkingMessage { get; set; }
        int? LinkingMessageLingoKey { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        string AdministrativeData { get; set; }
        string AttachmentCode { get; set; }
        /// <summary>
        /// IsAddOn is nullable, so an attachment can be marked true or false, or left null,
        /// independently of its code.
        /// </summary>
        bool? IsAddOn { get; set; }
        Guid? PrivacyPolicyId { get; set; }
        #endregion
    }
}
