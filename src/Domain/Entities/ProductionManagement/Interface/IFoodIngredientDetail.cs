/*
 * Declares the contract for a food ingredient detail record. Unlike its sibling food contracts it
 * also inherits IScaleProfile, IBaseTracker, the non-generic IKey and the time contracts. It adds
 * a good link, heading and description text and display fields.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.ProductionManagement.Interface
{
    public interface IFoodIngredientDetail : IScaleProfile, IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>,
        IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>, INavigationAccessPath, IObjectAffiliation,
        ITransactionAffiliation, IProposerAffiliation, IBaseTracker, IKey, ICorrelation, ITrack, IVersion,
        IStateFul, ITimeDuration, ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus,
        IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        long? SubcategoryTypeId { get; set; }
        Guid? GoodId { get; set; }
        string Heading { get; set; }
        /// <summary>
        /// The heading and the description each pair a text value with a nullable int lingo key, so
        /// a key may be unset while its text is present.
        /// </summary>
        int? HeadingLingoKey { get; set; }
        string Description { get; set; }
        int? DescriptionLingoKey { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
