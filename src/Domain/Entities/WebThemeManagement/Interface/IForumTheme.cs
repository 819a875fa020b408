/*
 * Fixes the get/set members a forum theme entity type must provide on top of
 * IMainSubCategoryBaseEntityBase. It mirrors the blog theme shape: a consent key, a linking key
 * and a privacy policy key, all optional Guids. These come with a URLSlug and the shared layout
 * bounds and markup strings. The interface holds no logic, and its two partial parts compile into
 * one type.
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
    /// ForumTheme
    /// </summary>
    public partial interface IForumTheme : IMainSubCategoryBaseEntityBase
    {
        /// <summary>
        /// Nullable&lt;Guid&gt;, so a forum theme can be stored with no consent key. The contract
        /// does not require one to be present.
        /// </summary>
        Nullable<System.Guid> ForumConsentId { get; set; } // ForumTheme.ForumConsentId (FK)
        Nullable<long> SubcategoryTypeId { get; set; }
        String URLSlug { get; set; } // URLSlug (length: 256)
        Nullable<System.Guid> ForumLinkingId { get; set; } // ForumTheme.ForumLinkingId (FK)
        String Description { get; set; } // Description (length: 512)
        Nullable<int> DescriptionLingoKey { get; set; } // DescriptionLingoKey
        Nullable<bool> IsMain { get; set; } // IsMain
        Nullable<int> MinWidthInPercent { get; set; } // MinWidthInPercent
        Nullable<int> MaxHightInPixel { get; set; } // MaxHightInPixel
        /// <summary>
        /// ViewportSize is free text kept apart from the numeric ViewportMinSize and
        /// ViewportMaxSize. Nothing here derives one from the others, so they can disagree.
        /// </summary>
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
        Nullable<System.Guid> PrivacyPolicyId { get; set; } // PrivacyPolicyId (FK)
    }

    /// <summary>
    /// Entity Identity Navigation Properties
    /// </summary>
    public partial interface IForumTheme
    {
    }
