/*
 * Declares the members a website's ecommerce entry exposes beyond IMainSubCategoryBaseEntityBase.
 * These include nullable consent, ecommerce and linking Guids, an IsMain flag, sizing hints and
 * HTML strings.
 */
namespace FenlaLin.Domain.Entities.WebsiteManagement.Interface
{

		#region GENERATED CODE

		/// <summary>
		/// Interface for WebsiteEcommerce Model
		/// </summary>
		public interface IWebsiteEcommerce : FenlaLin.Domain.Entities.Base.IMainSubCategoryBaseEntityBase
		{
	#region Guid Key Interface
			System.Nullable<System.Guid> EcommerceConsentId {get; set;}
			System.Nullable<System.Int64> SubcategoryTypeId {get; set;}
			System.String URLSlug {get; set;}
			System.Nullable<System.Guid> EcommerceId {get; set;}
			System.Nullable<System.Guid> EcommerceLinkingId {get; set;}
			System.String Description {get; set;}
			System.Nullable<System.Int32> DescriptionLingoKey {get; set;}
			/// <summary>
			/// IsMain is a nullable Boolean, so it has three states and callers must choose how to
			/// treat null. Nothing here limits how many entries set it to true.
			/// </summary>
			System.Nullable<System.Boolean> IsMain {get; set;}
			System.Nullable<System.Int32> MinWidthInPercent {get; set;}
			System.Nullable<System.Int32> MaxHightInPixel {get; set;}
			System.String ViewportSize {get; set;}
			System.Nullable<System.Int32> ViewportMinSize {get; set;}
			System.Nullable<System.Int32> ViewportMaxSize {get; set;}
			System.String HtmlCSS {get; set;}
			System.String HtmlJson {get; set;}
			System.String HtmlData {get; set;}
			System.String HtmlCode {get; set;}
			System.String ImagePath {get; set;}
			System.String Icon {get; set;}
			/// <summary>
			/// Infographic is the only non-nullable value member in this contract and defaults to
			/// the enum's zero value.
			/// </summary>
			FenlaLin.Domain.Enums.InfographicType Infographic {get; set;}
			System.Nullable<System.Guid> PrivacyPolicyId {get; set;}
	#endregion Guid Key Interface
		}

		#endregion GENERATED CODE
}
