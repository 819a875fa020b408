/*
 * Declares the members a website component exposes. It combines IMainSubCategoryBaseEntityBase
 * with IUserBase, so an implementer must satisfy both. Unlike its siblings, it has no URLSlug or
 * Infographic, and it holds raw bytes plus an ObjectPath in place of an ImagePath.
 */
namespace FenlaLin.Domain.Entities.WebsiteManagement.Interface
{

		#region GENERATED CODE

		/// <summary>
		/// Interface for WebsiteComponent Model
		/// </summary>
		public interface IWebsiteComponent : FenlaLin.Domain.Entities.Base.IMainSubCategoryBaseEntityBase, FenlaLin.Domain.Interfaces.IUserBase
		{
	#region Guid Key Interface
			System.Nullable<System.Int64> SubcategoryTypeId {get; set;}
			System.Nullable<System.Guid> ThemeComponentId {get; set;}
			System.Nullable<System.Guid> WebsiteComponentLinkingId {get; set;}
			System.String Description {get; set;}
			System.Nullable<System.Int32> DescriptionLingoKey {get; set;}
			System.Nullable<System.Boolean> IsMain {get; set;}
			System.Nullable<System.Int32> MinWidthInPercent {get; set;}
			System.Nullable<System.Int32> MaxHightInPixel {get; set;}
			System.String ViewportSize {get; set;}
			System.Nullable<System.Int32> ViewportMinSize {get; set;}
			System.Nullable<System.Int32> ViewportMaxSize {get; set;}
			/// <summary>
			/// ObjectData is a byte array, a reference type that may be null. The interface does
			/// not relate its length to SizeLimit.
			/// </summary>
			System.Byte[] ObjectData {get; set;}
			/// <summary>
			/// SizeLimit is a nullable decimal with no stated unit or range.
			/// </summary>
			System.Nullable<System.Decimal> SizeLimit {get; set;}
			System.String Meta {get; set;}
			System.String Tag {get; set;}
			System.String HtmlCSS {get; set;}
			System.String HtmlJson {get; set;}
			System.String HtmlData {get; set;}
			System.String HtmlCode {get; set;}
			System.String ObjectPath {get; set;}
			System.String Icon {get; set;}
			System.Nullable<System.Guid> PrivacyPolicyId {get; set;}
	#endregion Guid Key Interface
		}

		#endregion GENERATED CODE
}
