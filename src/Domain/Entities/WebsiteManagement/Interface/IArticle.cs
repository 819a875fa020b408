/*
 * Declares the members an article entity exposes beyond IMainSubCategoryBaseEntityBase. It pairs
 * text fields with nullable LingoKey integers and adds sizing hints and HTML strings. Unlike
 * several sibling interfaces, it carries no keyword vectors.
 */
namespace FenlaLin.Domain.Entities.WebsiteManagement.Interface
{

		#region GENERATED CODE

		/// <summary>
		/// Interface for Article Model
		/// </summary>
		public interface IArticle : FenlaLin.Domain.Entities.Base.IMainSubCategoryBaseEntityBase
		{
	#region Guid Key Interface
			System.Nullable<System.Int64> SubcategoryTypeId {get; set;}
			System.String URLSlug {get; set;}
			System.Nullable<System.Guid> ArticleThemeId {get; set;}
			System.Nullable<System.Guid> ArticleLinkingId {get; set;}
			System.String Description {get; set;}
			System.Nullable<System.Int32> DescriptionLingoKey {get; set;}
			System.Nullable<System.Int32> MinWidthInPercent {get; set;}
			System.Nullable<System.Int32> MaxHightInPixel {get; set;}
			System.String ViewportSize {get; set;}
			System.Nullable<System.Int32> ViewportMinSize {get; set;}
			System.Nullable<System.Int32> ViewportMaxSize {get; set;}
			/// <summary>
			/// Contents is a free string with its own nullable ContentsLingoKey, following the same
			/// pairing as Description and DescriptionLingoKey.
			/// </summary>
			System.String Contents {get; set;}
			System.Nullable<System.Int32> ContentsLingoKey {get; set;}
			System.String HtmlCSS {get; set;}
			System.String HtmlJson {get; set;}
			System.String HtmlData {get; set;}
			System.String HtmlCode {get; set;}
			System.String ImagePath {get; set;}
			System.String Icon {get; set;}
			/// <summary>
			/// This is the only non-nullable value-type member here; it takes the enum's zero value
			/// unless set.
			/// </summary>
			FenlaLin.Domain.Enums.InfographicType Infographic {get; set;}
			System.Nullable<System.Guid> PrivacyPolicyId {get; set;}
	#endregion Guid Key Interface
		}

		#endregion GENERATED CODE
}
