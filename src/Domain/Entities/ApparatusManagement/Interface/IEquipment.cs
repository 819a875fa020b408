/*
 * Defines the equipment contract with the same base interfaces and data properties as the add-on
 * attachment contract. Only the consent reference and the code property, EquipmentCode, have
 * different names.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;


namespace FenlaLin.Domain.Entities.ApparatusManagement.Interface
{
    public interface IEquipment : IScaleProfile, IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation,
        IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
    {
        #region Relational Properties
        Guid? EquipmentConsentId { get; set; }
        #endregion
        #region Data Properties
        long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// GoodId and CapacityId are optional Guid references; null leaves the equipment without
        /// either link.
        /// </summary>
        Guid? GoodId { get; set; }
        Guid? CapacityId { get; set; }
        bool? IsFrontAttachment { get; set; }
        bool? IsRearAttachment { get; set; }
        bool? IsSideAttachment { get; set; }
        /// <summary>
        /// These link ids are long? rather than Guid?, so they belong to a different key space than
        /// the other references here.
        /// </summary>
        long? LinkInId { get; set; }
        long? LinkOutId { get; set; }
        string LinkingMessage { get; set; }
        int? LinkingMessageLingoKey { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        string AdministrativeData { get; set; }
        string EquipmentCode { get; set; }
        /// <summary>
        /// IsAddOn is nullable and stands alone; nothing in this contract ties an equipment record
        /// marked true to the IAddOnAttachment contract.
        /// </summary>
        bool? IsAddOn { get; set; }
        Guid? PrivacyPolicyId { get; set; }
        #endregion
    }
}
