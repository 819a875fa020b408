using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.CommunicationManagement.Interface
{
    /// <summary>
    /// E-mail account contract keyed by Guid. It holds provider credentials as plain strings,
    /// including UserName and APIKey. The IsMainAccount, IsVerified and IsLoginEmail flags are
    /// nullable, so null is distinct from false. EmailAddressLinkingId groups related address
    /// records. The owner reference is paired with an owner consent id.
    /// </summary>
    public interface IEmailAddress : IMainSubCategoryBaseEntityBase<Guid>
    {
        /// <summary>
        /// SubcategoryTypeId 
        /// </summary>
        public long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// EmailAddressLinkingId 
        /// </summary>
        public Guid? EmailAddressLinkingId { get; set; }
        /// <summary>
        /// OwnerConsentId 
        /// </summary>
        public Guid? OwnerConsentId { get; set; }
        /// <summary>
        /// OwnerId 
        /// </summary>
        public Guid? OwnerId { get; set; }
        /// <summary>
        /// EmailAddress 
        /// </summary>
        public string? EmailAddress { get; set; }
        /// <summary>
        /// Provider 
        /// </summary>
        public string? Provider { get; set; }
        /// <summary>
        /// ProviderIdentifier 
        /// </summary>
        public string? ProviderIdentifier { get; set; }
        /// <summary>
        /// UserName 
        /// </summary>
        public string? UserName { get; set; }
        /// <summary>
        /// APIKey 
        /// </summary>
        public string? APIKey { get; set; }
        /// <summary>
        /// IsMainAccount 
        /// </summary>
        public bool? IsMainAccount { get; set; }
        /// <summary>
        /// IsVerified 
        /// </summary>
        public bool? IsVerified { get; set; }
        /// <summary>
        /// IsLoginEmail 
        /// </summary>
        public bool? IsLoginEmail { get; set; }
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
