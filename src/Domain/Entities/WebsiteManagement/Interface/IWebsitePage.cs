/*
 * Declares the settable properties a website page record adds to IMainSubCategoryBaseEntityBase: a
 * URL slug, theme and linking ids, keyword search vectors, a page rank, sizing limits, model,
 * binding and HTML content, tracking code strings, and display, visual and privacy policy
 * references.
 */
using NpgsqlTypes;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.WebsiteManagement.Interface;

public interface IWebsitePage : IMainSubCategoryBaseEntityBase
{
   public long? SubcategoryTypeId { get; set; }
   public string URLSlug { get; set; }
   public Guid? WebpageThemeId { get; set; }
   public Guid? WebsitePageLinkingId { get; set; }
   public string Description { get; set; }
   public int? DescriptionLingoKey { get; set; }
   /// <summary>
   /// The page holds two tsvector values, MetaKeywords and NormalizedKeywords. Only the meta
   /// keywords have a lingo key.
   /// </summary>
   public NpgsqlTsVector MetaKeywords { get; set; }
   public NpgsqlTsVector NormalizedKeywords { get; set; }
   public int? MetaKeywordsLingoKey { get; set; }
   public int? MinWidthInPercent { get; set; }
   public int? MaxHightInPixel { get; set; }
   public string ViewportSize { get; set; }
   public int? ViewportMinSize { get; set; }
   public int? ViewportMaxSize { get; set; }
   /// <summary>
   /// PageRank is a non-nullable int, so an implementing auto-property that is never assigned reads
   /// 0 rather than null.
   /// </summary>
   public int PageRank { get; set; }
   public string Model { get; set; }
   public string HtmlCSS { get; set; }
   public string HtmlJson { get; set; }
   public string HtmlCode { get; set; }
   public string HtmlData { get; set; }
   public string Bindings { get; set; }
   /// <summary>
   /// Tracking code is split into three strings, one each for the header, the body and the footer.
   /// </summary>
   public string HeaderTrackingCode { get; set; }
   public string BodyTrackingCode { get; set; }
   public string FooterTrackingCode { get; set; }
   public string ImagePath { get; set; }
   public string Icon { get; set; }
   public InfographicType Infographic { get; set; }
   public DataDisplay DataDisplay { get; set; }
   public DialNumber DialNumber { get; set; }
   public CardView CardView { get; set; }
   public Guid? PrivacyPolicyId { get; set; }
}
