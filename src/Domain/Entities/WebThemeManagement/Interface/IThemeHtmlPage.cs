/*
 * Declares the get/set contract for a theme HTML page record, sharing the base interface list with
 * the other theme contracts. It is the only contract here that stores a PostgreSQL tsvector, and
 * it adds Model and Bindings strings next to the HTML members. It has no page Id of its own beyond
 * HtmlPageLinkingId. Every member declared here is nullable except Infographic.
 */
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Models.ModelCollection;


namespace FenlaLin.Domain.Entities.WebThemeManagement.Interface
{
    public interface IThemeHtmlPage:IMainSubCategoryBaseEntityBase,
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
        Nullable<long> SubcategoryTypeId { get; set; }

        Nullable<Guid> HtmlPageLinkingId { get; set; }
        string? Description { get; set; }
        Nullable<int> DescriptionLingoKey { get; set; }
        /// <summary>
        /// NormalizedKeywords uses the Npgsql tsvector type, which is PostgreSQL's full-text search
        /// representation, so this member ties the contract to a PostgreSQL-backed store.
        /// </summary>
        NpgsqlTsVector? NormalizedKeywords { get; set; }

        Nullable<bool> IsMain { get; set; }
        /// <summary>
        /// Size and viewport values are unconstrained ints, and nothing orders ViewportMinSize
        /// below ViewportMaxSize.
        /// </summary>
        Nullable<int> MinWidthInPercent { get; set; }

        Nullable<int> MaxHightInPixel { get; set; }

        string? ViewportSize { get; set; }

        Nullable<int> ViewportMinSize { get; set; }

        Nullable<int> ViewportMaxSize { get; set; }

        /// <summary>
        /// Model and Bindings are free-form strings stored alongside the Html fields, with no
        /// structure checked here.
        /// </summary>
        string? Model { get; set; }

        string? HtmlCSS { get; set; }

        string? HtmlJson { get; set; }

        string? HtmlData { get; set; }

        string? HtmlCode { get; set; }

        string? Bindings { get; set; }

        string? ImagePath { get; set; }

        string? Icon { get; set; }

        InfographicType Infographic {get; set;}
        Nullable<Guid> PrivacyPolicyId { get; set; }

    }
}
