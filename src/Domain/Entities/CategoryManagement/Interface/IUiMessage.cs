/*
 * Declares a UI message entity on the main subcategory base: the message text with a nullable
 * LingoKey, delivery and read flags, and the shared presentation properties, though unlike most
 * siblings it has no PrivacyPolicyId.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.CategoryManagement.Interface
{
    public interface IUiMessage : IMainSubCategoryBaseEntityBase
    {
        public long? SubcategoryTypeId { get; set; }
        public string Message { get; set; }
        public int? MessageLingoKey { get; set; }
        /// <summary>
        /// Both flags are nullable bools, so each can be true, false or unset.
        /// </summary>
        public bool? IsDelivered { get; set; }
        public bool? IsMessageRead { get; set; }
        public NextNode NextNode { get; set; }
        public UiComponent UiComponent { get; set; }
        public DataDisplay DataDisplay { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public CardView CardView { get; set; }
        public string GUI { get; set; }
    }
}
