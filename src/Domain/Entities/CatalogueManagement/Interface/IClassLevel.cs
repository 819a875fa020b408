/*
 * Describes a class-level record through five nullable flags plus icon, infographic and
 * privacy-policy fields. It is the only interface here that also inherits IPrimaryDecisionBox and
 * IUserBase.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.CatalogueManagement.Interface
{
    public interface IClassLevel : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation,
        IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute,
        ITransactionStatus, IStateFul, IPrimaryDecisionBox, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
    {
        long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Each flag is a separate bool?, so any mix of true, false and null can be stored, and the
        /// interface does not make the flags exclusive.
        /// </summary>
        bool? IsFirstClass { get; set; }
        bool? IsBusinessClass { get; set; }
        bool? IsEconomyClass { get; set; }
        bool? IsSecondClass { get; set; }
        bool? IsOtherClass { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
