/*
 * Declares the settable properties a website sidebar record adds to
 * IMainSubCategoryBaseEntityBase: its own and linking ids, description text with a lingo key, a
 * main flag, HTML content strings, and visual and privacy policy references.
 */
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.WebsiteManagement.Interface;

public interface IWebsiteSidebar : IMainSubCategoryBaseEntityBase
{
   public long? SubcategoryTypeId { get; set; }
   public Guid? SidebarId { get; set; }
   public Guid? SidebarLinkingId { get; set; }
   public string Description { get; set; }
   public int? DescriptionLingoKey { get; set; }
   public bool? IsMain { get; set; }
   public int? MinWidthInPercent { get; set; }
   /// <summary>
   /// These are the same sizing members as the other website contracts: a percent-based minimum
   /// width, a pixel-based maximum height, and a viewport size string with nullable int bounds.
   /// </summary>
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
