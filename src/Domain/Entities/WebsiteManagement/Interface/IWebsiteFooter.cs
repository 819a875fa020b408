/*
 * Declares the members a website footer exposes beyond IMainSubCategoryBaseEntityBase. It gathers
 * nullable Guid references to a footer, a theme, an address, a contact, a phone number, social
 * media and a linking entry, alongside sizing hints and HTML strings. It has no URLSlug.
 */
namespace FenlaLin.Domain.Entities.WebsiteManagement.Interface
{

		#region GENERATED CODE

		/// <summary>
		/// Interface for WebsiteFooter Model
		/// </summary>
		public interface IWebsiteFooter : FenlaLin.Domain.Entities.Base.IMainSubCategoryBaseEntityBase
		{
	#region Guid Key Interface
			System.Nullable<System.Int64> SubcategoryTypeId {get; set;}
			System.Nullable<System.Guid> FooterId {get; set;}
			System.Nullable<System.Guid> FooterThemeId {get; set;}
			/// <summary>
			/// Each reference Guid is nullable, so a footer can omit any of them independently of
			/// the others.
			/// </summary>
			System.Nullable<System.Guid> AddressId {get; set;}
			System.Nullable<System.Guid> ContactId {get; set;}
			System.Nullable<System.Guid> PhoneNumberId {get; set;}
			System.Nullable<System.Guid> SocialMediaId {get; set;}
			System.Nullable<System.Guid> FooterLinkingId {get; set;}
			System.String Description {get; set;}
			System.Nullable<System.Int32> DescriptionLingoKey {get; set;}
			/// <summary>
			/// SpeedUnit is a free string; the contract gives it no format or allowed values.
			/// </summary>
			System.String SpeedUnit {get; set;}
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
			FenlaLin.Domain.Enums.InfographicType Infographic {get; set;}
			System.Nullable<System.Guid> PrivacyPolicyId {get; set;}
	#endregion Guid Key Interface
		}

		#endregion GENERATED CODE
}
