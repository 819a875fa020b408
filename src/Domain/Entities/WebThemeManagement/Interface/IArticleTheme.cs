/*
 * Lists the get/set members an article theme entity type must provide in addition to
 * IMainSubCategoryBaseEntityBase. It imports both the web component and web theme interface
 * namespaces, so types from either resolve without qualification. Alongside a URLSlug and the
 * shared layout and markup strings, it adds Contents with its own ContentsLingoKey. The two
 * partial parts merge into one interface that carries no logic.
 */
namespace FenlaLin.Domain.Entities.WebThemeManagement.Interface;
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using FenlaLin.Domain.Entities.Base;
    using FenlaLin.Domain.Enums;
    using FenlaLin.Domain.Interfaces;
    using FenlaLin.Domain.Contracts;
    using FenlaLin.Domain.Models.ModelCollection;
    using global::FenlaLin.Domain.Entities.WebComponentManagement.Interface;
    using global::FenlaLin.Domain.Entities.WebThemeManagement.Interface;
    
    /// <summary>
    /// ArticleTheme
    /// </summary>
    public partial interface IArticleTheme : IMainSubCategoryBaseEntityBase
    {
        Nullable<long> SubcategoryTypeId { get; set; }
        String URLSlug { get; set; } // URLSlug (length: 256)
        /// <summary>
        /// An optional Guid key. Null leaves the theme without a linking reference.
        /// </summary>
        Nullable<System.Guid> ArticleLinkingId { get; set; } // ArticleTheme.ArticleLinkingId (FK)
        String Description { get; set; } // Description (length: 512)
        Nullable<int> DescriptionLingoKey { get; set; } // DescriptionLingoKey
        Nullable<bool> IsMain { get; set; } // IsMain
        Nullable<int> MinWidthInPercent { get; set; } // MinWidthInPercent
        Nullable<int> MaxHightInPixel { get; set; } // MaxHightInPixel
        String ViewportSize { get; set; } // ViewportSize (length: 450)
        Nullable<int> ViewportMinSize { get; set; } // ViewportMinSize
        Nullable<int> ViewportMaxSize { get; set; } // ViewportMaxSize
        /// <summary>
        /// Contents pairs with ContentsLingoKey the same way Description pairs with
        /// DescriptionLingoKey. The string and the int in each pair are separate members, so
        /// setting one never changes the other through this contract.
        /// </summary>
        String Contents { get; set; } // Contents
        Nullable<int> ContentsLingoKey { get; set; } // ContentsLingoKey
        String HtmlCSS { get; set; } // HtmlCSS
        String HtmlJson { get; set; } // HtmlJson
        String HtmlData { get; set; } // HtmlData
        String HtmlCode { get; set; } // HtmlCode
        String ImagePath { get; set; } // ImagePath (length: 256)
        String Icon { get; set; } // Icon (length: 256)
        InfographicType Infographic { get; set; } // Infographic
        Nullable<System.Guid> PrivacyPolicyId { get; set; } // PrivacyPolicyId (FK)
    }

    /// <summary>
    /// Entity Identity Navigation Properties
    /// </summary>
    public partial interface IArticleTheme
    {
    }
