using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.CommunicationManagement.Interface
{
    /// <summary>
    /// E-mail template contract keyed by Guid. It carries owner and subject matter references, each
    /// paired with a consent id, plus a cached SubjectMatterName. Comment has an integer
    /// CommentLingoKey companion for localization.
    /// </summary>
    public interface IEmailTemplate : IMainSubCategoryBaseEntityBase<Guid>
    {
        /// <summary>
        /// SubcategoryTypeId 
        /// </summary>
        public long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// OwnerConsentId 
        /// </summary>
        public Guid? OwnerConsentId { get; set; }
        /// <summary>
        /// OwnerId 
        /// </summary>
        public Guid? OwnerId { get; set; }
        /// <summary>
        /// SubjectMatterConsentId 
        /// </summary>
        public Guid? SubjectMatterConsentId { get; set; }
        /// <summary>
        /// SubjectMatterId 
        /// </summary>
        public Guid? SubjectMatterId { get; set; }
        /// <summary>
        /// SubjectMatterName 
        /// </summary>
        public string? SubjectMatterName { get; set; }
        /// <summary>
        /// Comment 
        /// </summary>
        public string? Comment { get; set; }
        /// <summary>
        /// CommentLingoKey 
        /// </summary>
        public int? CommentLingoKey { get; set; }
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
