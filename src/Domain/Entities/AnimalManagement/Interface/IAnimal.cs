/*
 * Defines the animal entity contract on the same base interfaces as the season contract, adding
 * three classification flags to the display properties.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.AnimalManagement.Interface
{
    public interface IAnimal : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation,
        IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {
        #region Data Properties
        long? SubcategoryTypeId { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        /// <summary>
        /// IsDomestic, IsLivestock and IsWild are independent nullable flags, and nothing here
        /// makes them exclusive. An animal may have several set to true or all left null, and null
        /// is distinct from false.
        /// </summary>
        bool? IsDomestic { get; set; }
        bool? IsLivestock { get; set; }
        bool? IsWild { get; set; }
        Guid? PrivacyPolicyId { get; set; }
        #endregion
    }
}
