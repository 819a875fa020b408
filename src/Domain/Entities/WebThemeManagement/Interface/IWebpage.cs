/*
 * Declares the get/set members a webpage entity exposes on top of IMainSubCategoryBaseEntityBase,
 * including publish flags, counters, keyword vectors and HTML strings.
 */
namespace FenlaLin.Domain.Entities.WebThemeManagement.Interface
{

		#region GENERATED CODE

		/// <summary>
		/// Interface for Webpage Model
		/// </summary>
		public interface IWebpage : FenlaLin.Domain.Entities.Base.IMainSubCategoryBaseEntityBase
		{
	#region Guid Key Interface
			System.Nullable<System.Int64> SubcategoryTypeId {get; set;}
			System.String URLSlug {get; set;}
			NpgsqlTypes.NpgsqlTsVector MetaKeywords {get; set;}
			NpgsqlTypes.NpgsqlTsVector NormalizedKeywords {get; set;}
			System.Nullable<System.Int32> MetaKeywordsLingoKey {get; set;}
			/// <summary>
			/// ViewsCount and PageRank are plain Int32, so they can never be null, unlike the
			/// Boolean flags below.
			/// </summary>
			System.Int32 ViewsCount {get; set;}
			/// <summary>
			/// IsHome, IsProtected and IsPublish are nullable, so each has three states, and code
			/// testing them must decide how to treat null.
			/// </summary>
			System.Nullable<System.Boolean> IsHome {get; set;}
			System.Nullable<System.Boolean> IsProtected {get; set;}
			System.Nullable<System.Boolean> IsPublish {get; set;}
			System.Int32 PageRank {get; set;}
			System.String HtmlCSS {get; set;}
			System.String HtmlJson {get; set;}
			System.String HtmlData {get; set;}
			System.String HtmlCode {get; set;}
			System.String ImagePath {get; set;}
			System.String Icon {get; set;}
			FenlaLin.Domain.Enums.InfographicType Infographic {get; set;}
			System.Nullable<System.Guid> PrivacyPolicyId {get; set;}
	#endregion Guid Key Interface
		}

		#endregion GENERATED CODE
}
