/*
 * Declares the settable properties a website page tab record adds to
 * IMainSubCategoryBaseEntityBase: theme and linking ids, description text with a lingo key, a main
 * flag, sizing limits, HTML content strings, data display, card view and dial number settings, and
 * visual and privacy policy references.
 */
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.WebsiteManagement.Interface;

public interface IWebsitePageTab: IMainSubCategoryBaseEntityBase
{
   public long? SubcategoryTypeId { get; set; }
   public Guid? ThemePageTabId { get; set; }
   public Guid? WebsitePageTabLinkingId { get; set; }
   public string Description { get; set; }
   public int? DescriptionLingoKey { get; set; }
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
   /// <summary>
   /// Member order in an interface has no effect. These three therefore match the DataDisplay,
   /// DialNumber and CardView members of IWebsitePage even though they are listed in a different
   /// order.
   /// </summary>
   public DataDisplay DataDisplay { get; set; }
   public CardView CardView { get; set; }
   public DialNumber DialNumber { get; set; }
   public Guid? PrivacyPolicyId { get; set; }
}
