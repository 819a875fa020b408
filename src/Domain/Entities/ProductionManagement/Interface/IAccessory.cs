/*
 * Declares the contract for an accessory record. It inherits IScaleProfile, IUserBase and the
 * shared entity, routing, tracking, approval, synchronization and versioning contracts. It adds an
 * optional good link, a text accessory code, display fields and free-form administrative text.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.ProductionManagement.Interface
{
    public interface IAccessory : IScaleProfile, IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>,
        IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>, INavigationAccessPath, IObjectAffiliation,
        ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack,
        IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion,
        IUserBase, IEmployeeBase
    {
        Guid? GoodId { get; set; }
        long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// A plain string with no format fixed by the contract.
        /// </summary>
        string AccessoryCode { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        string AdministrativeData { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
