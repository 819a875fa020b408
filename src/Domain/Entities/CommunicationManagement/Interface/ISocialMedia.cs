using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.CommunicationManagement.Interface
{
    /// <summary>
    /// Social media account contract keyed by Guid. It mirrors the e-mail account shape: provider,
    /// username and API key strings, plus nullable IsMainAccount and IsVerified flags. It reuses
    /// EmailAddressLinkingId as its linking reference. Infographic is non-nullable.
    /// </summary>
    public interface ISocialMedia : IMainSubCategoryBaseEntityBase<Guid>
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
        /// SocialMediaLink 
        /// </summary>
        public string? SocialMediaLink { get; set; }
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
        /// Icon 
        /// </summary>
        public string? Icon { get; set; }
        /// <summary>
        /// Infographic 
        /// </summary>
        public InfographicType Infographic { get; set; }
    }
}
