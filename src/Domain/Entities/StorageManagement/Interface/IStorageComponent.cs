/*
 * Defines the storage component contract with the same base list and members as the storage
 * contract. It carries a nullable subcategory, an icon, an infographic and a privacy-policy link,
 * and it leaves out IUserBase.
 */
using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.StorageManagement.Interface
{
    public interface IStorageComponent : IMainSubCategoryBaseEntityBase,
        IMainSubCategoryBaseEntityBase<Guid>,
        IMainBaseEntity<Guid>,
        IBaseEntity<Guid>,
        IKey<Guid>,
        INavigationAccessPath,
        IObjectAffiliation,
        ITransactionAffiliation,
        IProposerAffiliation,
        IFlexDataRoute,
        ITransitRoute,
        ICorrelation,
        ITrack,
        IMassTransitRoute,
        ITransactionStatus,
        IStateFul,
        IApprobationBase,
        IDataSynchronization,
        IVersion,
        IEmployeeBase
    {
        /// <summary>
        /// The subcategory is keyed by a nullable long, while the privacy policy is keyed by a
        /// nullable Guid, so either link can be absent.
        /// </summary>
        long? SubcategoryTypeId { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
