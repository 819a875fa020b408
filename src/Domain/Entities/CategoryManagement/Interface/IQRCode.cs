/*
 * Declares a QR code entity that combines the main subcategory base, supply chain, proprietor type
 * and user base contracts, adding the QRCode string, attendee limits, and the shared presentation
 * and privacy policy properties.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.CategoryManagement.Interface
{
    public interface IQRCode : IMainSubCategoryBaseEntityBase, ISupplyChainBaseEntity, IProprietorType, IUserBase
    {
        // Subcategory
        public long? SubcategoryTypeId { get; set; }
        public string QRCode { get; set; }
        /// <summary>
        /// Both limits are non-nullable ints that default to 0, and nothing here keeps MinAttendees
        /// at or below MaxAttendees.
        /// </summary>
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }
        public NextNode NextNode { get; set; }
        public UiComponent UiComponent { get; set; }
        public DataDisplay DataDisplay { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public CardView CardView { get; set; }
        public string GUI { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
