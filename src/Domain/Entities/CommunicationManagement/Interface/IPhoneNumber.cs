using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.CommunicationManagement.Interface
{
    /// <summary>
    /// IPhoneNumber interface
    /// </summary>
    public interface IPhoneNumber : IMainSubCategoryBaseEntityBase<Guid>
    {
        /// <summary>
        /// SubcategoryTypeId 
        /// </summary>
        public long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// PhoneNumberLinkingId 
        /// </summary>
        public Guid? PhoneNumberLinkingId { get; set; }
        /// <summary>
        /// ProfilePicture 
        /// </summary>
        public byte[]? ProfilePicture { get; set; }
        /// <summary>
        /// CourtesyTitleId 
        /// </summary>
        public Guid? CourtesyTitleId { get; set; }
        /// <summary>
        /// OwnerConsentId 
        /// </summary>
        public Guid? OwnerConsentId { get; set; }
        /// <summary>
        /// OwnerId 
        /// </summary>
        public Guid? OwnerId { get; set; }
        /// <summary>
        /// Phone 
        /// </summary>
        public string? Phone { get; set; }
        /// <summary>
        /// PhoneVerificationToken 
        /// </summary>
        public string? PhoneVerificationToken { get; set; }
        /// <summary>
        /// IsPhoneVerified 
        /// </summary>
        public bool? IsPhoneVerified { get; set; }
        /// <summary>
        /// IsLoginPhone 
        /// </summary>
        public bool? IsLoginPhone { get; set; }
        /// <summary>
        /// IsMobile 
        /// </summary>
        public bool? IsMobile { get; set; }
        /// <summary>
        /// Icon 
        /// </summary>
        public string? Icon { get; set; }
        /// <summary>
        /// Infographic 
        /// </summary>
        public InfographicType Infographic { get; set; }
    }
}
