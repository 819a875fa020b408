/*
 * Declares the members a webpage theme entity exposes beyond IMainSubCategoryBaseEntityBase:
 * keyword vectors, sizing hints, HTML strings and four display enums. Apart from PageRank and the
 * enums, every value-type member is nullable, so unset values surface as null.
 */
namespace FenlaLin.Domain.Entities.WebThemeManagement.Interface
{

		#region GENERATED CODE

		/// <summary>
		/// Interface for WebpageTheme Model
		/// </summary>
		public interface IWebpageTheme : FenlaLin.Domain.Entities.Base.IMainSubCategoryBaseEntityBase
		{
	#region Guid Key Interface
			System.Nullable<System.Int64> SubcategoryTypeId {get; set;}
			System.String URLSlug {get; set;}
			System.Nullable<System.Guid> WebpageLinkingId {get; set;}
			System.String Description {get; set;}
			System.Nullable<System.Int32> DescriptionLingoKey {get; set;}
			/// <summary>
			/// MetaKeywords and NormalizedKeywords are Npgsql tsvector values for PostgreSQL
			/// full-text search, and either may be null.
			/// </summary>
			NpgsqlTypes.NpgsqlTsVector MetaKeywords {get; set;}
			NpgsqlTypes.NpgsqlTsVector NormalizedKeywords {get; set;}
			System.Nullable<System.Int32> MetaKeywordsLingoKey {get; set;}
			System.Nullable<System.Boolean> IsMain {get; set;}
			System.Nullable<System.Int32> MinWidthInPercent {get; set;}
			System.Nullable<System.Int32> MaxHightInPixel {get; set;}
			System.String ViewportSize {get; set;}
			System.Nullable<System.Int32> ViewportMinSize {get; set;}
			System.Nullable<System.Int32> ViewportMaxSize {get; set;}
			System.Int32 PageRank {get; set;}
			System.String HtmlCSS {get; set;}
			System.String HtmlJson {get; set;}
			System.String HtmlData {get; set;}
			System.String HtmlCode {get; set;}
			System.String ImagePath {get; set;}
			System.String Icon {get; set;}
			/// <summary>
			/// These four enum members are non-nullable, so a fresh instance carries each enum's
			/// zero value until assigned.
			/// </summary>
			FenlaLin.Domain.Enums.InfographicType Infographic {get; set;}
			FenlaLin.Domain.Enums.DataDisplay DataDisplay {get; set;}
			FenlaLin.Domain.Enums.DialNumber DialNumber {get; set;}
			FenlaLin.Domain.Enums.CardView CardView {get; set;}
			System.Nullable<System.Guid> PrivacyPolicyId {get; set;}
	#endregion Guid Key Interface
		}

		#endregion GENERATED CODE
}
