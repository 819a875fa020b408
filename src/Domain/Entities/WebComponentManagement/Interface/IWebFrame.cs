/*
 * Declares the settable properties a web frame entity type must expose on top of
 * IMainSubCategoryBaseEntityBase. A frame pairs a URLSlug string with an optional FrameLinkingId
 * key, plus layout bounds and markup strings. The interface computes nothing. The compiler merges
 * its two partial parts, so every implementer must supply each member listed here.
 */
namespace FenlaLin.Domain.Entities.WebComponentManagement.Interface;
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using FenlaLin.Domain.Entities.Base;
    using FenlaLin.Domain.Enums;
    using FenlaLin.Domain.Interfaces;
    using FenlaLin.Domain.Contracts;
    using FenlaLin.Domain.Models.ModelCollection;
    using global::FenlaLin.Domain.Entities.WebComponentManagement.Interface;
    
    /// <summary>
    /// WebFrame
    /// </summary>
    public partial interface IWebFrame : IMainSubCategoryBaseEntityBase
    {
        Nullable<long> SubcategoryTypeId { get; set; }
        /// <summary>
        /// URLSlug is a plain string. Neither uniqueness nor character format is enforced by this
        /// contract, so both must be handled wherever frames are stored or looked up.
        /// </summary>
        String URLSlug { get; set; } // URLSlug (length: 256)
        /// <summary>
        /// Nullable&lt;Guid&gt;, so a frame can exist with no linking key at all.
        /// </summary>
        Nullable<System.Guid> FrameLinkingId { get; set; } // WebFrame.FrameLinkingId (FK)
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
        Nullable<System.Guid> PrivacyPolicyId { get; set; } // PrivacyPolicyId (FK)
    }

    /// <summary>
    /// Entity Identity Navigation Properties
    /// </summary>
    public partial interface IWebFrame
    {
    }
