/*
 * Declares the properties a section entity type must expose in addition to
 * IMainSubCategoryBaseEntityBase. Besides its own linking key, a section carries a separate
 * grouping key and the same DataDisplay, CardView and DialNumber members that typed presentation
 * options use. There is no behaviour here, only a contract. Values reach the implementing class
 * solely through these getters and setters, and the two partial parts merge into one interface.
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
    /// Section
    /// </summary>
    public partial interface ISection : IMainSubCategoryBaseEntityBase
    {
        Nullable<long> SubcategoryTypeId { get; set; }
        Nullable<System.Guid> SectionLinkingId { get; set; } // Section.SectionLinkingId (FK)
        /// <summary>
        /// SectionGroupingId is independent of SectionLinkingId. Either Guid key can be set,
        /// cleared or left null without affecting the other.
        /// </summary>
        Nullable<System.Guid> SectionGroupingId { get; set; } // Section.SectionGroupingId (FK)
        String Description { get; set; } // Description (length: 512)
        Nullable<int> DescriptionLingoKey { get; set; } // DescriptionLingoKey
        Nullable<bool> IsMain { get; set; } // IsMain
        /// <summary>
        /// SpeedUnit is a plain string with no typed unit, so the contract accepts any text,
        /// including null or empty.
        /// </summary>
        String SpeedUnit { get; set; } // SpeedUnit (length: 16)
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
        DataDisplay DataDisplay { get; set; } // DataDisplay
        CardView CardView { get; set; } // CardView
        DialNumber DialNumber { get; set; } // DialNumber
        Nullable<System.Guid> PrivacyPolicyId { get; set; } // PrivacyPolicyId (FK)
    }

    /// <summary>
    /// Entity Identity Navigation Properties
    /// </summary>
    public partial interface ISection
    {
    }
