/*
 * Declares the settable properties a website header record adds to IMainSubCategoryBaseEntityBase:
 * its own, theme and linking ids, optional address, contact, phone number and social media
 * references, a speed unit string, sizing limits, HTML content strings, and visual and privacy
 * policy references.
 */
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.WebsiteManagement.Interface;

public interface IWebsiteHeader: IMainSubCategoryBaseEntityBase
{
   public long? SubcategoryTypeId { get; set; }
   public Guid? WebsiteHeaderId { get; set; }
   public Guid? HeaderThemeId { get; set; }
   /// <summary>
   /// Each of these foreign ids is a nullable Guid, so a header can exist without an address,
   /// contact, phone number or social media entry.
   /// </summary>
   public Guid? AddressId { get; set; }
   public Guid? ContactId { get; set; }
   public Guid? PhoneNumberId { get; set; }
   public Guid? SocialMediaId { get; set; }
   public Guid? HeaderLinkingId { get; set; }
   public string Description { get; set; }
   public int? DescriptionLingoKey { get; set; }
   public string SpeedUnit { get; set; }
   public int? MinWidthInPercent { get; set; }
   public int? MaxHightInPixel { get; set; }
   public string ViewportSize { get; set; }
   public int? ViewportMinSize { get; set; }
   public int? ViewportMaxSize { get; set; }
   public string HtmlCSS { get; set; }
   public string HtmlJson { get; set; }
   public string HtmlData { get; set; }
   public string HtmlCode { get; set; }
   public string ImagePath { get; set; }
   public string Icon { get; set; }
   public InfographicType Infographic { get; set; }
   public Guid? PrivacyPolicyId { get; set; }
}
