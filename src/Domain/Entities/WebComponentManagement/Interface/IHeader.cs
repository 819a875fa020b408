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
    /// Header
    /// </summary>
    public partial interface IHeader : IMainSubCategoryBaseEntityBase
    {
        /// <summary>
        /// Declared without a column comment, unlike its neighbours; nullable, so an entity may
        /// carry no subcategory type at all.
        /// </summary>
        Nullable<long> SubcategoryTypeId { get; set; }
        /// <summary>
        /// Each of these address-book links is optional; null means the header shows no such block
        /// rather than failing a foreign-key check.
        /// </summary>
        Nullable<System.Guid> AddressId { get; set; } // Header.AddressId (FK)
        Nullable<System.Guid> ContactId { get; set; } // Header.ContactId (FK)
        Nullable<System.Guid> PhoneNumberId { get; set; } // Header.PhoneNumberId (FK)
        Nullable<System.Guid> SocialMediaId { get; set; } // Header.SocialMediaId (FK)
        Nullable<System.Guid> HeaderLinkingId { get; set; } // Header.HeaderLinkingId (FK)
        /// <summary>
        /// Column holds at most 512 characters; longer text must be trimmed before saving or the
        /// database write fails.
        /// </summary>
        String Description { get; set; } // Description (length: 512)
        Nullable<int> DescriptionLingoKey { get; set; } // DescriptionLingoKey
        Nullable<bool> IsMain { get; set; } // IsMain
        /// <summary>
        /// Only 16 characters fit here, so store a short unit code, not a phrase.
        /// </summary>
        String SpeedUnit { get; set; } // SpeedUnit (length: 16)
        Nullable<int> MinWidthInPercent { get; set; } // MinWidthInPercent
        /// <summary>
        /// Nullable, so a null limit means no height cap rather than zero pixels.
        /// </summary>
        Nullable<int> MaxHightInPixel { get; set; } // MaxHightInPixel
        /// <summary>
        /// Free text of up to 450 characters, kept alongside the numeric min and max bounds below.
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
        /// <summary>
        /// Optional link; a header may exist without any privacy policy.
        /// </summary>
        Nullable<System.Guid> PrivacyPolicyId { get; set; } // PrivacyPolicyId (FK)
    }

    /// <summary>
    /// Entity Identity Navigation Properties
    /// </summary>
    public partial interface IHeader
    {
    }
