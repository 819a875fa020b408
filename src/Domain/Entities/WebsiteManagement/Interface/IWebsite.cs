/*
 * Declares the members a website entity exposes beyond IMainSubCategoryBaseEntityBase. Besides the
 * shared slug, keyword, sizing and HTML members, it adds three tracking-code strings for the
 * header, body and footer. It refers to a theme through the nullable WebThemeId.
 */
namespace FenlaLin.Domain.Entities.WebsiteManagement.Interface
{

		#region GENERATED CODE

		/// <summary>
		/// Interface for Website Model
		/// </summary>
		public interface IWebsite : FenlaLin.Domain.Entities.Base.IMainSubCategoryBaseEntityBase
		{
	#region Guid Key Interface
			System.Nullable<System.Guid> WebsiteConsentId {get; set;}
			System.Nullable<System.Int64> SubcategoryTypeId {get; set;}
			System.String URLSlug {get; set;}
			System.Nullable<System.Guid> WebThemeId {get; set;}
			System.Nullable<System.Guid> WebsiteLinkingId {get; set;}
			System.String Description {get; set;}
			System.Nullable<System.Int32> DescriptionLingoKey {get; set;}
			/// <summary>
			/// Npgsql maps these two members to PostgreSQL tsvector values for full-text search,
			/// and either may be null.
			/// </summary>
			NpgsqlTypes.NpgsqlTsVector MetaKeywords {get; set;}
			NpgsqlTypes.NpgsqlTsVector NormalizedKeywords {get; set;}
			System.Nullable<System.Int32> MetaKeywordsLingoKey {get; set;}
			System.Nullable<System.Int32> MinWidthInPercent {get; set;}
			System.Nullable<System.Int32> MaxHightInPixel {get; set;}
			System.String ViewportSize {get; set;}
			System.Nullable<System.Int32> ViewportMinSize {get; set;}
			System.Nullable<System.Int32> ViewportMaxSize {get; set;}
			System.String HtmlCSS {get; set;}
			System.String HtmlJson {get; set;}
			System.String HtmlCode {get; set;}
			System.String HtmlData {get; set;}
			/// <summary>
			/// HeaderTrackingCode, BodyTrackingCode and FooterTrackingCode are unconstrained
			/// strings that may be null; nothing in this contract checks their content.
			/// </summary>
			System.String HeaderTrackingCode {get; set;}
			System.String BodyTrackingCode {get; set;}
			System.String FooterTrackingCode {get; set;}
			System.String ImagePath {get; set;}
			System.String Icon {get; set;}
			FenlaLin.Domain.Enums.InfographicType Infographic {get; set;}
			System.Nullable<System.Guid> PrivacyPolicyId {get; set;}
	#endregion Guid Key Interface
		}

		#endregion GENERATED CODE
}
