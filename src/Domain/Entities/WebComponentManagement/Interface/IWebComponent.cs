/*
 * Defines the get/set contract for a web component entity type. It extends both
 * IMainSubCategoryBaseEntityBase and IUserBase, so an implementer must satisfy both of those plus
 * the members below. Besides markup strings, a component carries raw bytes in ObjectData, a path
 * in ObjectPath, and free-text Meta and Tag strings. No member checks another: for example, the
 * byte length is never compared with SizeLimit here.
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
    /// WebComponent
    /// </summary>
    public partial interface IWebComponent : IMainSubCategoryBaseEntityBase, IUserBase
    {
        Nullable<long> SubcategoryTypeId { get; set; }
        Nullable<System.Guid> ComponentLinkingId { get; set; } // WebComponent.ComponentLinkingId (FK)
        String Description { get; set; } // Description (length: 512)
        Nullable<int> DescriptionLingoKey { get; set; } // DescriptionLingoKey
        Nullable<bool> IsMain { get; set; } // IsMain
        Nullable<int> MinWidthInPercent { get; set; } // MinWidthInPercent
        Nullable<int> MaxHightInPixel { get; set; } // MaxHightInPixel
        String ViewportSize { get; set; } // ViewportSize (length: 450)
        Nullable<int> ViewportMinSize { get; set; } // ViewportMinSize
        Nullable<int> ViewportMaxSize { get; set; } // ViewportMaxSize
        /// <summary>
        /// Byte[] is a reference type, so ObjectData can be null, empty or any length. The nullable
        /// SizeLimit beside it places no bound on it at this level.
        /// </summary>
        Byte[] ObjectData { get; set; } // ObjectData
        /// <summary>
        /// A decimal, so fractional limits such as 2.5 are representable. Null means no limit value
        /// is held.
        /// </summary>
        Nullable<decimal> SizeLimit { get; set; } // SizeLimit
        String Meta { get; set; } // Meta
        String Tag { get; set; } // Tag
        String HtmlCSS { get; set; } // HtmlCSS
        String HtmlJson { get; set; } // HtmlJson
        String HtmlData { get; set; } // HtmlData
        String HtmlCode { get; set; } // HtmlCode
        String ObjectPath { get; set; } // ObjectPath (length: 1024)
        String Icon { get; set; } // Icon (length: 256)
        Nullable<System.Guid> PrivacyPolicyId { get; set; } // PrivacyPolicyId (FK)
    }

    /// <summary>
    /// Entity Identity Navigation Properties
    /// </summary>
    public partial interface IWebComponent
    {
    }
