/*
 * Declares the settable properties a blog theme entity type must expose beyond
 * IMainSubCategoryBaseEntityBase. Next to the layout, markup and URLSlug members, it holds two
 * optional Guid keys for consent and privacy policy, plus its own linking key. Nothing here
 * validates or derives values. The empty second partial part means these members are the full
 * contract that implementers add.
 */
namespace FenlaLin.Domain.Entities.WebThemeManagement.Interface;
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using FenlaLin.Domain.Entities.Base;
    using FenlaLin.Domain.Enums;
    using FenlaLin.Domain.Interfaces;
    using FenlaLin.Domain.Contracts;
    using FenlaLin.Domain.Models.ModelCollection;
    using global::FenlaLin.Domain.Entities.WebThemeManagement.Interface;
    
    /// <summary>
    /// BlogTheme
    /// </summary>
    public partial interface IBlogTheme : IMainSubCategoryBaseEntityBase
    {
        /// <summary>
        /// Member order in an interface has no effect on implementers, so BlogConsentId leading the
        /// list does not change the contract.
        /// </summary>
        Nullable<System.Guid> BlogConsentId { get; set; } // BlogTheme.BlogConsentId (FK)
        Nullable<long> SubcategoryTypeId { get; set; }
        String URLSlug { get; set; } // URLSlug (length: 256)
        Nullable<System.Guid> BlogLinkingId { get; set; } // BlogTheme.BlogLinkingId (FK)
        String Description { get; set; } // Description (length: 512)
        Nullable<int> DescriptionLingoKey { get; set; } // DescriptionLingoKey
        Nullable<bool> IsMain { get; set; } // IsMain
        Nullable<int> MinWidthInPercent { get; set; } // MinWidthInPercent
        Nullable<int> MaxHightInPixel { get; set; } // MaxHightInPixel
        String ViewportSize { get; set; } // ViewportSize (length: 450)
        Nullable<int> ViewportMinSize { get; set; } // ViewportMinSize
        Nullable<int> ViewportMaxSize { get; set; } // ViewportMaxSize
        String HtmlCSS { get; set; } // HtmlCSS
        String HtmlJson { get; set; } // HtmlJson
        String HtmlData { get; set; } // HtmlData
        String HtmlCode { get; set; } // HtmlCode
        String ImagePath { get; set; } // ImagePath (length: 256)
        String Icon { get; set; } // Icon (length: 256)
        InfographicType Infographic { get; set; } // Infographic
        /// <summary>
        /// Both PrivacyPolicyId and BlogConsentId are Nullable&lt;Guid&gt;. Either can be null on
        /// its own, since the interface ties neither to the other.
        /// </summary>
        Nullable<System.Guid> PrivacyPolicyId { get; set; } // PrivacyPolicyId (FK)
    }

    /// <summary>
    /// Entity Identity Navigation Properties
    /// </summary>
    public partial interface IBlogTheme
    {
    }
