/*
 * Declares a prefix entity on the main subcategory base: the Prefix string, optional Guids for the
 * prefixed entity and its consent, and the shared presentation and privacy policy properties.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.CategoryManagement.Interface
{
    public interface IPrefix : IMainSubCategoryBaseEntityBase
    {
        // Subcategory
        public long? SubcategoryTypeId { get; set; }
        public NextNode NextNode { get; set; }
        public UiComponent UiComponent { get; set; }
        public DataDisplay DataDisplay { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public CardView CardView { get; set; }
        public string GUI { get; set; }
        /// <summary>
        /// PrefixEntityConsentId and PrefixEntityId are independent nullable Guids; nothing here
        /// requires them to be set together.
        /// </summary>
        public Guid? PrefixEntityConsentId { get; set; }
        public Guid? PrefixEntityId { get; set; }
        public string Prefix { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
