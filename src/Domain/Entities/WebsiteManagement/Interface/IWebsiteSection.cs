/*
 * Declares the settable properties a website section record adds to
 * IMainSubCategoryBaseEntityBase: its own, linking and grouping ids, description text with a lingo
 * key, a main flag, a speed unit string, sizing limits, HTML content strings, card view and dial
 * number settings, and visual and privacy policy references.
 */
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.WebsiteManagement.Interface;

public interface IWebsiteSection : IMainSubCategoryBaseEntityBase
{
   public long? SubcategoryTypeId { get; set; }
   public Guid? SectionId { get; set; }
   public Guid? SectionLinkingId { get; set; }
   /// <summary>
   /// Among these website contracts, only the section declares a grouping id. It sits beside the
   /// linking id as a second nullable Guid reference.
   /// </summary>
   public Guid? SectionGroupingId { get; set; }
   public string Description { get; set; }
   public int? DescriptionLingoKey { get; set; }
   public bool? IsMain { get; set; }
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
   /// <summary>
   /// The section carries CardView and DialNumber but not the DataDisplay member that the page and
   /// page tab declare.
   /// </summary>
   public CardView CardView { get; set; }
   public DialNumber DialNumber { get; set; }
   public Guid? PrivacyPolicyId { get; set; }
}
