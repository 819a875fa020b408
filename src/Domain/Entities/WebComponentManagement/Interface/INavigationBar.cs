/*
 * Sets out the settable properties a navigation bar entity type must provide in addition to
 * IMainSubCategoryBaseEntityBase. It holds no logic: it fixes only member names and types. Any
 * range or pairing rule must therefore live in the implementing class or in its callers. The empty
 * second partial part merges with the first, so adding a member to either part obliges every
 * implementer.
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
    /// NavigationBar
    /// </summary>
    public partial interface INavigationBar : IMainSubCategoryBaseEntityBase
    {
        Nullable<long> SubcategoryTypeId { get; set; }
        Nullable<System.Guid> NavigationBarLinkingId { get; set; } // NavigationBar.NavigationBarLinkingId (FK)
        String Description { get; set; } // Description (length: 512)
        Nullable<int> DescriptionLingoKey { get; set; } // DescriptionLingoKey
        Nullable<bool> IsMain { get; set; } // IsMain
        /// <summary>
        /// No bound is placed on the percentage, so a value such as 150 or -10 is representable
        /// through this member.
        /// </summary>
        Nullable<int> MinWidthInPercent { get; set; } // MinWidthInPercent
        Nullable<int> MaxHightInPixel { get; set; } // MaxHightInPixel
        String ViewportSize { get; set; } // ViewportSize (length: 450)
        /// <summary>
        /// ViewportMinSize and ViewportMaxSize are independent nullable ints. Nothing here keeps
        /// the minimum at or below the maximum, so a pair such as 1200 and 800 can be stored.
        /// </summary>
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
    public partial interface INavigationBar
    {
    }
