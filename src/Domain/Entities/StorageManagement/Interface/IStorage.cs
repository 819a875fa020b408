/*
 * Defines the storage contract as the shared Guid-keyed entity contracts plus a subcategory link,
 * an icon, an infographic and an optional privacy policy. Unlike the stock, ticket and transport
 * contracts, it inherits IEmployeeBase but not IUserBase.
 */
using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.StorageManagement.Interface
{
    public interface IStorage : IMainSubCategoryBaseEntityBase,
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
        /// SubcategoryTypeId is a nullable long rather than a Guid like the entity key, so a
        /// storage record may have no subcategory.
        /// </summary>
        long? SubcategoryTypeId { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
