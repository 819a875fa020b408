/*
 * Declares the data contract for a portfolio theme record as get/set properties only, with no
 * behaviour of its own. A class implementing it must also supply every member of each interface in
 * the base list, so the full shape of a record is the union of those members and the ones below.
 * Every property declared here except Infographic is nullable, so callers must handle null for
 * each one before using it.
 */
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Models.ModelCollection;


namespace FenlaLin.Domain.Entities.WebThemeManagement.Interface
{
    public interface IPortfolioTheme:IMainSubCategoryBaseEntityBase,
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
        Nullable<Guid> PortfolioConsentId { get; set; }

        Nullable<long> SubcategoryTypeId { get; set; }

        string? URLSlug { get; set; }

        Nullable<Guid> PortfolioLinkingId { get; set; }
        string? Description { get; set; }
        Nullable<int> DescriptionLingoKey { get; set; }

        Nullable<bool> IsMain { get; set; }
        /// <summary>
        /// MinWidthInPercent and the pixel and viewport sizes are plain ints with no bounds here;
        /// nothing keeps them between 0 and 100 or ViewportMinSize at or below ViewportMaxSize.
        /// </summary>
        Nullable<int> MinWidthInPercent { get; set; }

        Nullable<int> MaxHightInPixel { get; set; }

        string? ViewportSize { get; set; }

        Nullable<int> ViewportMinSize { get; set; }

        Nullable<int> ViewportMaxSize { get; set; }

        /// <summary>
        /// The four Html strings are set independently, and the interface does not keep them
        /// consistent with one another.
        /// </summary>
        string? HtmlCSS { get; set; }

        string? HtmlJson { get; set; }

        string? HtmlData { get; set; }

        string? HtmlCode { get; set; }

        string? ImagePath { get; set; }

        string? Icon { get; set; }

        /// <summary>
        /// Infographic is the only member here declared without a nullable marker.
        /// </summary>
        InfographicType Infographic {get; set;}

        Nullable<Guid> PrivacyPolicyId { get; set; }
    }
}
