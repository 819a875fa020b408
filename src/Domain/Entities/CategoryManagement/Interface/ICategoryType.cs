/*
 * Describes a category type with an optional parent type, tsvector keyword fields and display
 * settings. Its contract list matches ICategory's except that it leaves out IMassTransitRoute.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.CategoryManagement.Interface
{
    public interface ICategoryType :
        IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation,
        IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack,
        ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase, IProprietorType
    {
        /// <summary>
        /// Because this is nullable, a type can stand at the top with no parent type.
        /// </summary>
        Guid? ParentCategoryTypeId { get; set; }
        /// <summary>
        /// As in ICategory, MetaKeywords and NormalizedKeywords are kept as separate tsvectors,
        /// with a LingoKey for the meta keywords.
        /// </summary>
        NpgsqlTypes.NpgsqlTsVector MetaKeywords { get; set; }
        int? MetaKeywordsLingoKey { get; set; }
        NpgsqlTypes.NpgsqlTsVector NormalizedKeywords { get; set; }
        NextNode NextNode { get; set; }
        UiComponent UiComponent { get; set; }
        DataDisplay DataDisplay { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        CardView CardView { get; set; }
        string GUI { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
