/*
 * Declares the get/set contract for a theme component record. It adds IUserBase to the shared base
 * list, so an implementer must supply both the user and the employee members. Unlike most sibling
 * theme contracts, it has no URLSlug, ImagePath or Infographic member. Instead it carries raw
 * content as ObjectData together with ObjectPath, Meta and Tag strings. Every property declared
 * here is nullable.
 */
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Models.ModelCollection;


namespace FenlaLin.Domain.Entities.WebThemeManagement.Interface
{
    public interface IThemeComponent :IMainSubCategoryBaseEntityBase,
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
                                IUserBase,
                                IEmployeeBase
    {
        Nullable<long> SubcategoryTypeId { get; set; }

        Nullable<Guid> WebComponentId { get; set; }

        Nullable<Guid> WebComponentLinkingId { get; set; }
        string? Description { get; set; }
        Nullable<int> DescriptionLingoKey { get; set; }

        Nullable<bool> IsMain { get; set; }
        /// <summary>
        /// Width, height and viewport values are unconstrained ints, and no ordering between
        /// ViewportMinSize and ViewportMaxSize is enforced.
        /// </summary>
        Nullable<int> MinWidthInPercent { get; set; }

        Nullable<int> MaxHightInPixel { get; set; }

        string? ViewportSize { get; set; }

        Nullable<int> ViewportMinSize { get; set; }

        Nullable<int> ViewportMaxSize { get; set; }

        /// <summary>
        /// ObjectData holds content as a byte array and ObjectPath is a separate string; the
        /// interface neither requires one of them nor links them.
        /// </summary>
        byte[]? ObjectData { get; set; }

        /// <summary>
        /// SizeLimit is a decimal, and this interface does not check it against the length of
        /// ObjectData.
        /// </summary>
        Nullable<decimal> SizeLimit { get; set; }

        string? Meta { get; set; }

        string? Tag { get; set; }

        string? HtmlCSS { get; set; }

        string? HtmlJson { get; set; }

        string? HtmlData { get; set; }

        string? HtmlCode { get; set; }

        string? ObjectPath { get; set; }

        string? Icon { get; set; }

        Nullable<Guid> PrivacyPolicyId { get; set; }
    }
}
