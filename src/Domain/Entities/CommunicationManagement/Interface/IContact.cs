using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.CommunicationManagement.Interface
{
    /// <summary>
    /// Contact contract keyed by Guid. Most flags are nullable booleans, so null means not set
    /// rather than false. AllowedNumberOfDays is a TimeSpan, not a day count, so a value of three
    /// days is TimeSpan.FromDays(3). ProfilePicture holds raw image bytes. Owner, allocation and
    /// linking references each come with an optional consent id alongside the target id.
    /// Infographic is the only non-nullable member besides the inherited base.
    /// </summary>
    public interface IContact : IMainSubCategoryBaseEntityBase<Guid>
    {
        /// <summary>
        /// GroupId
        /// </summary>
        public Guid? GroupId { get; set; }
        
        /// <summary>
        /// IsGroupContact
        /// </summary>
        public bool? IsGroupContact { get; set; }
        
        /// <summary>
        /// SubcategoryTypeId 
        /// </summary>
        public long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// MetaMessageId 
        /// </summary>
        public Guid? MetaMessageId { get; set; }
        /// <summary>
        /// ContactLinkingId 
        /// </summary>
        public Guid? ContactLinkingId { get; set; }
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
        /// ContactAllocationConsentId 
        /// </summary>
        public Guid? ContactAllocationConsentId { get; set; }
        /// <summary>
        /// ContactAllocationId
        /// </summary>
        public Guid? ContactAllocationId { get; set; }
        /// <summary>
        /// Icon 
        /// </summary>
        public string? Icon { get; set; }
        /// <summary>
        /// Infographic 
        /// </summary>
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// BrowsingAgent 
        /// </summary>
        public string? BrowsingAgent { get; set; }
        /// <summary>
        /// ContactSessionToken 
        /// </summary>
        public string? ContactSessionToken { get; set; }
        /// <summary>
        /// AllowedNumberOfDays 
        /// </summary>
        public TimeSpan? AllowedNumberOfDays { get; set; }
        /// <summary>
        /// IsContactVerified 
        /// </summary>
        public bool? IsContactVerified { get; set; }
        /// <summary>
        /// IsPersonalContact 
        /// </summary>
        public bool? IsPersonalContact { get; set; }
        /// <summary>
        /// IsTemporaryContact 
        /// </summary>
        public bool? IsTemporaryContact { get; set; }
        /// <summary>
        /// PrivacyPolicyId 
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }
    }
}
