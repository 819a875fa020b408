/*
 * Declares the settable properties a website HTML page record adds to
 * IMainSubCategoryBaseEntityBase: theme and linking ids, a keyword search vector, sizing limits,
 * Model and Bindings strings beside the HTML content, and visual and privacy policy references.
 */
using NpgsqlTypes;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.WebsiteManagement.Interface;

public interface IWebsiteHtmlPage: IMainSubCategoryBaseEntityBase
{
   public long? SubcategoryTypeId { get; set; }
   public Guid? ThemeHtmlPageId { get; set; }
   public Guid? HtmlPageLinkingId { get; set; }
   public string Description { get; set; }
   public int? DescriptionLingoKey { get; set; }
   /// <summary>
   /// NpgsqlTsVector is Npgsql's mapping of the PostgreSQL tsvector type, which holds normalized
   /// lexemes that full-text search queries match against.
   /// </summary>
   public NpgsqlTsVector NormalizedKeywords { get; set; }
   public int? MinWidthInPercent { get; set; }
   public int? MaxHightInPixel { get; set; }
   public string ViewportSize { get; set; }
   public int? ViewportMinSize { get; set; }
   public int? ViewportMaxSize { get; set; }
   public string Model { get; set; }
   public string HtmlCSS { get; set; }
   public string HtmlJson { get; set; }
   public string HtmlData { get; set; }
   public string HtmlCode { get; set; }
   public string Bindings { get; set; }
   public string ImagePath { get; set; }
   public string Icon { get; set; }
   public InfographicType Infographic { get; set; }
   public Guid? PrivacyPolicyId { get; set; }
}
