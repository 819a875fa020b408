/*
 * Declares the get/set contract for a theme header record, and it mirrors the footer contract
 * member for member. Besides the shared layout, HTML and image members, it holds nullable Guid
 * references for ThemeHeaderId, AddressId, ContactId, PhoneNumberId, SocialMediaId and
 * HeaderLinkingId, plus a SpeedUnit string. All of its own members are nullable except
 * Infographic, and implementers must also satisfy every base interface.
 */
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Models.ModelCollection;


namespace FenlaLin.Domain.Entities.WebThemeManagement.Interface
{
    public interface IThemeHeader :IMainSubCategoryBaseEntityBase,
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

        Nullable<Guid> ThemeHeaderId { get; set; }

        /// <summary>
        /// These contact references are independent Nullable&lt;Guid&gt; values; any of them may be
        /// null, and the interface does not relate them to one another.
        /// </summary>
        Nullable<Guid> AddressId { get; set; }

        Nullable<Guid> ContactId { get; set; }

        Nullable<Guid> PhoneNumberId { get; set; }

        Nullable<Guid> SocialMediaId { get; set; }

        Nullable<Guid> HeaderLinkingId { get; set; }
        string? Description { get; set; }
        Nullable<int> DescriptionLingoKey { get; set; }

        Nullable<bool> IsMain { get; set; }

        /// <summary>
        /// SpeedUnit is an unconstrained string, and no format is enforced here.
        /// </summary>
        string? SpeedUnit { get; set; }
        /// <summary>
        /// Width, height and viewport values are plain ints, with no bounds or min/max ordering
        /// checks.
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
