using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.CommunicationManagement.Interface
{
    /// <summary>
    /// E-mail record contract keyed by Guid. Sender and recipient addresses are plain nullable
    /// strings rather than references. IsView, IsRead and IsAttachment are nullable flags where
    /// null means unknown. SentDate and DeliveredDate are both optional, so an unsent message
    /// carries neither. Comment has a companion integer CommentLingoKey for a localized variant.
    /// Owner, subject matter and dispatcher each pair a target id with its own consent id.
    /// </summary>
    public interface IEmail : IMainSubCategoryBaseEntityBase<Guid>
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
        /// SenderEmailAddress 
        /// </summary>
        public string? SenderEmailAddress { get; set; }
        /// <summary>
        /// RecipientEmailAddress 
        /// </summary>
        public string? RecipientEmailAddress { get; set; }
        /// <summary>
        /// IsView 
        /// </summary>
        public bool? IsView { get; set; }
        /// <summary>
        /// IsRead 
        /// </summary>
        public bool? IsRead { get; set; }
        /// <summary>
        /// IsAttachment 
        /// </summary>
        public bool? IsAttachment { get; set; }
        /// <summary>
        /// SentDate 
        /// </summary>
        public DateTime? SentDate { get; set; }
        /// <summary>
        /// DeliveredDate 
        /// </summary>
        public DateTime? DeliveredDate { get; set; }
        /// <summary>
        /// SubjectMatterConsentId 
        /// </summary>
        public Guid? SubjectMatterConsentId { get; set; }
        /// <summary>
        /// SubjectMatterId 
        /// </summary>
        public Guid? SubjectMatterId { get; set; }
        /// <summary>
        /// DispatcherConsentId 
        /// </summary>
        public Guid? DispatcherConsentId { get; set; }
        /// <summary>
        /// DispatcherId 
        /// </summary>
        public Guid? DispatcherId { get; set; }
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
