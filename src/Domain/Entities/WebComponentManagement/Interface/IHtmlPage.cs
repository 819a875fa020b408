/*
 * Declares the get/set members that any HTML page entity type must expose, on top of what
 * IMainSubCategoryBaseEntityBase requires. Nothing is computed here: values pass in and out only
 * through the implementing class. The interface is written in two partial parts that the compiler
 * merges into one type. The second part is empty, so this list is the full set of members it adds.
 * Most scalar members are Nullable<T>, so an absent value shows as HasValue being false rather
 * than as a sentinel such as zero.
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
    using global::FenlaLin.Domain.Entities.WebThemeManagement.Interface;
    
    /// <summary>
    /// HtmlPage
    /// </summary>
    public partial interface IHtmlPage : IMainSubCategoryBaseEntityBase
    {
        Nullable<long> SubcategoryTypeId { get; set; }
        Nullable<System.Guid> HtmlPageLinkingId { get; set; } // HtmlPage.HtmlPageLinkingId (FK)
        String Description { get; set; } // Description (length: 512)
        Nullable<int> DescriptionLingoKey { get; set; } // DescriptionLingoKey
        /// <summary>
        /// NpgsqlTsVector is the Npgsql class for a PostgreSQL tsvector, the lexeme list that
        /// full-text search matches against. Being a class, it can also be null when no keywords
        /// are held.
        /// </summary>
        NpgsqlTypes.NpgsqlTsVector NormalizedKeywords { get; set; } // NormalizedKeywords
        Nullable<bool> IsMain { get; set; } // IsMain
        Nullable<int> MinWidthInPercent { get; set; } // MinWidthInPercent
        Nullable<int> MaxHightInPixel { get; set; } // MaxHightInPixel
        String ViewportSize { get; set; } // ViewportSize (length: 450)
        Nullable<int> ViewportMinSize { get; set; } // ViewportMinSize
        Nullable<int> ViewportMaxSize { get; set; } // ViewportMaxSize
        /// <summary>
        /// Model is a plain string, so the contract accepts any text, including null or empty.
        /// </summary>
        String Model { get; set; } // Model (length: 500)
        String HtmlCSS { get; set; } // HtmlCSS
        String HtmlJson { get; set; } // HtmlJson
        String HtmlData { get; set; } // HtmlData
        String HtmlCode { get; set; } // HtmlCode
        String Bindings { get; set; } // Bindings
        String ImagePath { get; set; } // ImagePath (length: 256)
        String Icon { get; set; } // Icon (length: 256)
        InfographicType Infographic { get; set; } // Infographic
        Nullable<System.Guid> PrivacyPolicyId { get; set; } // PrivacyPolicyId (FK)
    }

    /// <summary>
    /// Entity Identity Navigation Properties
    /// </summary>
    public partial interface IHtmlPage
    {
    }
