/*
 * Declares the get/set contract for a theme footer record. Alongside the shared layout, HTML and
 * image members, it holds nullable Guid references for FooterId, AddressId, ContactId,
 * PhoneNumberId, SocialMediaId and FooterLinkingId. It also adds a SpeedUnit string that most
 * sibling contracts lack. All of its own members are nullable except Infographic, and implementers
 * must also satisfy every base interface.
 */
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Models.ModelCollection;


namespace FenlaLin.Domain.Entities.WebThemeManagement.Interface
{
    public interface IThemeFooter :IMainSubCategoryBaseEntityBase,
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

        Nullable<Guid> FooterId { get; set; }

        /// <summary>
        /// These contact references are independent Nullable&lt;Guid&gt; values; any subset may be
        /// null, and the interface does not link them to each other.
        /// </summary>
        Nullable<Guid> AddressId { get; set; }

        Nullable<Guid> ContactId { get; set; }

        Nullable<Guid> PhoneNumberId { get; set; }

        Nullable<Guid> SocialMediaId { get; set; }

        Nullable<Guid> FooterLinkingId { get; set; }
        string? Description { get; set; }
        Nullable<int> DescriptionLingoKey { get; set; }

        Nullable<bool> IsMain { get; set; }

        /// <summary>
        /// SpeedUnit is a free-form string with no format enforced here.
        /// </summary>
        string? SpeedUnit { get; set; }
        /// <summary>
        /// Widths, heights and viewport sizes are plain ints with no range or ordering checks.
        /// </summary>
        Nullable<int> MinWidthInPercent { get; set; }

        Nullable<int> MaxHightInPixel { get; set; }

        string? ViewportSize { get; set; }

        Nullable<int> ViewportMinSize { get; set; }

        Nullable<int> ViewportMaxSize { get; set; }

        string? HtmlCSS { get; set; }

        string? HtmlJson { get; set; }

        string? HtmlData { get; set; }

        string? HtmlCode { get; set; }

        string? ImagePath { get; set; }

        string? Icon { get; set; }

        InfographicType Infographic {get; set;}

        Nullable<Guid> PrivacyPolicyId { get; set; }
    }
}
