/*
 * Declares the get/set members a web theme entity exposes beyond those inherited from
 * IMainSubCategoryBaseEntityBase. Every value-type member except Infographic is nullable, so
 * readers must treat null as unset rather than assume a zero.
 */
namespace FenlaLin.Domain.Entities.WebThemeManagement.Interface
{

		#region GENERATED CODE

		/// <summary>
		/// Interface for WebTheme Model
		/// </summary>
		public interface IWebTheme : FenlaLin.Domain.Entities.Base.IMainSubCategoryBaseEntityBase
		{
	#region Guid Key Interface
			System.Nullable<System.Guid> WebThemeConsentId {get; set;}
			System.Nullable<System.Int64> SubcategoryTypeId {get; set;}
			System.String URLSlug {get; set;}
			System.Nullable<System.Guid> WebThemeLinkingId {get; set;}
			System.String Description {get; set;}
			System.Nullable<System.Int32> DescriptionLingoKey {get; set;}
			/// <summary>
			/// Npgsql maps this type to a PostgreSQL tsvector, the lexeme form used for full-text
			/// search. As a class, it may be null.
			/// </summary>
			NpgsqlTypes.NpgsqlTsVector MetaKeywords {get; set;}
			NpgsqlTypes.NpgsqlTsVector NormalizedKeywords {get; set;}
			System.Nullable<System.Int32> MetaKeywordsLingoKey {get; set;}
			System.Nullable<System.Int32> MinWidthInPercent {get; set;}
			System.Nullable<System.Int32> MaxHightInPixel {get; set;}
			System.String ViewportSize {get; set;}
			System.Nullable<System.Int32> ViewportMinSize {get; set;}
			System.Nullable<System.Int32> ViewportMaxSize {get; set;}
			System.String HtmlCode {get; set;}
			System.String ImagePath {get; set;}
			System.String Icon {get; set;}
			/// <summary>
			/// Unlike the members around it, this enum is not nullable, so a new instance holds the
			/// enum's zero value until assigned.
			/// </summary>
			FenlaLin.Domain.Enums.InfographicType Infographic {get; set;}
			System.Nullable<System.Guid> PrivacyPolicyId {get; set;}
	#endregion Guid Key Interface
		}

		#endregion GENERATED CODE
}
