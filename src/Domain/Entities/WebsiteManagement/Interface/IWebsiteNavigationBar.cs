/*
 * Declares the settable properties a website navigation bar record adds to
 * IMainSubCategoryBaseEntityBase: its own and linking ids, description text with a lingo key, a
 * main flag, sizing limits, HTML content strings, and visual and privacy policy references.
 */
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.WebsiteManagement.Interface;

public interface IWebsiteNavigationBar : IMainSubCategoryBaseEntityBase
{
   public long? SubcategoryTypeId { get; set; }
   public Guid? NavigationBarId { get; set; }
   public Guid? NavigationBarLinkingId { get; set; }
   public string Description { get; set; }
   public int? DescriptionLingoKey { get; set; }
   /// <summary>
   /// IsMain is a three-state bool?, so a stored null is distinct from false.
   /// </summary>
   public bool? IsMain { get; set; }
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
