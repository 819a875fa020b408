/*
 * Defines the machine contract with the same base interfaces as equipment and tools but a smaller
 * property set. It has no consent, good or capacity reference and keeps the mounting flags, link
 * ids, linking message, display fields and MachineCode.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;


namespace FenlaLin.Domain.Entities.ApparatusManagement.Interface
{
    public interface IMachine : IScaleProfile, IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation,
        IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
    {
        #region Data Properties
        long? SubcategoryTypeId { get; set; }
        bool? IsFrontAttachment { get; set; }
        bool? IsRearAttachment { get; set; }
        bool? IsSideAttachment { get; set; }
        long? LinkInId { get; set; }
        long? LinkOutId { get; set; }
        string LinkingMessage { get; set; }
        int? LinkingMessageLingoKey { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        /// <summary>
        /// AdministrativeData is a plain string, so any structure inside it is up to the code that
        /// reads and writes it.
        /// </summary>
        string AdministrativeData { get; set; }
        string MachineCode { get; set; }
        /// <summary>
        /// A machine can be flagged as an add-on through this nullable bool even though, unlike
        /// equipment, it has no consent reference.
        /// </summary>
        bool? IsAddOn { get; set; }
        Guid? PrivacyPolicyId { get; set; }
        #endregion
    }
}
