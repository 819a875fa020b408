/*
 * Declares the members a portfolio entity exposes beyond IMainSubCategoryBaseEntityBase, following
 * the same layout as the blog and forum contracts.
 */
namespace FenlaLin.Domain.Entities.WebsiteManagement.Interface
{

		#region GENERATED CODE

		/// <summary>
		/// Interface for Portfolio Model
		/// </summary>
		public interface IPortfolio : FenlaLin.Domain.Entities.Base.IMainSubCategoryBaseEntityBase
		{
	#region Guid Key Interface
			/// <summary>
			/// PortfolioConsentId, PortfolioThemeId and PortfolioLinkingId are nullable Guids, so a
			/// portfolio may exist without any of them.
			/// </summary>
			System.Nullable<System.Guid> PortfolioConsentId {get; set;}
			System.Nullable<System.Int64> SubcategoryTypeId {get; set;}
			System.String URLSlug {get; set;}
			System.Nullable<System.Guid> PortfolioThemeId {get; set;}
			System.Nullable<System.Guid> PortfolioLinkingId {get; set;}
			System.String Description {get; set;}
			System.Nullable<System.Int32> DescriptionLingoKey {get; set;}
			System.Nullable<System.Int32> MinWidthInPercent {get; set;}
			System.Nullable<System.Int32> MaxHightInPixel {get; set;}
			System.String ViewportSize {get; set;}
			System.Nullable<System.Int32> ViewportMinSize {get; set;}
			System.Nullable<System.Int32> ViewportMaxSize {get; set;}
			System.String HtmlCSS {get; set;}
			System.String HtmlJson {get; set;}
			System.String HtmlData {get; set;}
			System.String HtmlCode {get; set;}
			/// <summary>
			/// ImagePath and Icon are unconstrained strings and may be null.
			/// </summary>
			System.String ImagePath {get; set;}
			System.String Icon {get; set;}
			/// <summary>
			/// Infographic is the one non-nullable value member and starts at the enum's zero
			/// value.
			/// </summary>
			FenlaLin.Domain.Enums.InfographicType Infographic {get; set;}
			System.Nullable<System.Guid> PrivacyPolicyId {get; set;}
	#endregion Guid Key Interface
		}

		#endregion GENERATED CODE
}
