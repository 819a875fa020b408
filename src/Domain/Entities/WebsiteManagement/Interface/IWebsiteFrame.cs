/*
 * Declares the settable properties a website frame record adds to IMainSubCategoryBaseEntityBase:
 * a URL slug, theme and linking ids, description text with a lingo key, a main flag, sizing
 * limits, HTML content strings, and image, icon, infographic and privacy policy references.
 */
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.WebsiteManagement.Interface;

public interface IWebsiteFrame : IMainSubCategoryBaseEntityBase
{
   public long? SubcategoryTypeId { get; set; }
   public string URLSlug { get; set; }
   public Guid? ThemeFrameId { get; set; }
   public Guid? WebsiteFrameLinkingId { get; set; }
   public string Description { get; set; }
   public int? DescriptionLingoKey { get; set; }
   public bool? IsMain { get; set; }
   /// <summary>
   /// Width is a percentage and height is in pixels. Both are nullable, so either limit can be left
   /// without a value.
   /// </summary>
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
