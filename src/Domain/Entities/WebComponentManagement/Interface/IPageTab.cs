/*
 * Lists the get/set members a page tab entity type must expose beyond
 * IMainSubCategoryBaseEntityBase. Alongside the common layout and markup strings, it carries
 * DataDisplay, CardView and DialNumber members, each typed by a same-named type. The two partial
 * declarations compile into one interface. Any class implementing it must supply a getter and
 * setter for every member listed.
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
    /// PageTab
    /// </summary>
    public partial interface IPageTab : IMainSubCategoryBaseEntityBase
    {
        Nullable<long> SubcategoryTypeId { get; set; }
        Nullable<System.Guid> PageTabLinkingId { get; set; } // PageTab.PageTabLinkingId (FK)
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
        /// The property and its type share one name. C# resolves the identifier to either the type
        /// or the member by context, so an implementer can use DataDisplay in both roles.
        /// </summary>
        DataDisplay DataDisplay { get; set; } // DataDisplay
        CardView CardView { get; set; } // CardView
        /// <summary>
        /// Like DataDisplay and CardView, DialNumber is not wrapped in Nullable&lt;T&gt;, unlike
        /// the numeric members around it.
        /// </summary>
        DialNumber DialNumber { get; set; } // DialNumber
        Nullable<System.Guid> PrivacyPolicyId { get; set; } // PrivacyPolicyId (FK)
    }

    /// <summary>
    /// Entity Identity Navigation Properties
    /// </summary>
    public partial interface IPageTab
    {
    }
