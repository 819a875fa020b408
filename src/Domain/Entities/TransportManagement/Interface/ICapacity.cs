/*
 * Defines the transport capacity contract. It inherits IScaleProfile along with the shared
 * Guid-keyed entity contracts and adds a total unit count, a subcategory, display settings and an
 * optional privacy policy.
 */
using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.TransportManagement.Interface
{
    public interface ICapacity : IScaleProfile,
        IMainSubCategoryBaseEntityBase,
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
        IUserBase,
        IEmployeeBase
    {
        long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// TotalNumberOfUnits is a non-nullable int, so an unset value reads as 0, and no positive
        /// bound is declared.
        /// </summary>
        int TotalNumberOfUnits { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
