/*
 * Describes a category node: an optional parent, an optional model link, full-text keyword
 * vectors, an API with its consent key, link identifiers, a NextNode value, and display settings.
 * These sit on top of the common affiliation, routing, status, approval, sync, version and
 * proprietor contracts.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.CategoryManagement.Interface
{
    public interface ICategory :
        IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation,
        IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute,
        ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase, IProprietorType
    {
        Guid? ParentCategoryId { get; set; }
        Guid? ModelId { get; set; }
        /// <summary>
        /// MetaKeywords and NormalizedKeywords are PostgreSQL tsvector values, the lexeme form that
        /// full-text queries match with @@.
        /// </summary>
        NpgsqlTypes.NpgsqlTsVector MetaKeywords { get; set; }
        int? MetaKeywordsLingoKey { get; set; }
        NpgsqlTypes.NpgsqlTsVector NormalizedKeywords { get; set; }
        string CategoryAPI { get; set; }
        int? CategoryAPIConsentKey { get; set; }
        long? LinkInId { get; set; }
        long? LinkOutId { get; set; }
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
