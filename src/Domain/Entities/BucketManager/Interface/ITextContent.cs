/*
 * Describes a stored text entry with its definition, LingoKey, name flag and display fields. It
 * also inherits much the same set of affiliation, routing, status, approval, sync and version
 * contracts as the category interfaces.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.BucketManager.Interface
{
    public interface ITextContent :
        IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation,
        IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute,
        ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {
        long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// A PostgreSQL tsvector holds the preprocessed lexeme form that full-text queries match
        /// with @@, not the raw text.
        /// </summary>
        NpgsqlTypes.NpgsqlTsVector NormalizedText { get; set; }
        string InputText { get; set; }
        string Definition { get; set; }
        int? LingoKey { get; set; }
        bool? IsName { get; set; }
        InfographicType Infographic { get; set; }
        string Icon { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
