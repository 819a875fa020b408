using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.CommunicationManagement.Interface
{
    /// <summary>
    /// SMS record contract keyed by Guid. Sender and receiver numbers are strings, as is
    /// IPhoneNumber's Phone. SMSMedia is paired with an SMSMediaKey string. The
    /// read, view and attachment flags and the sent and delivered dates are nullable, so null means
    /// unknown. Comment has an integer lingo key companion. Subject matter and dispatcher
    /// references each carry a consent id.
    /// </summary>
    public interface ISMS : IMainSubCategoryBaseEntityBase<Guid>
    {
        /// <summary>
        /// SubcategoryTypeId 
        /// </summary>
        public long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// SMSMedia 
        /// </summary>
        public string? SMSMedia { get; set; }
        /// <summary>
        /// SMSMediaKey 
        /// </summary>
        public string? SMSMediaKey { get; set; }
        /// <summary>
        /// SenderNumber 
        /// </summary>
        public string? SenderNumber { get; set; }
        /// <summary>
        /// ReceiverNumber 
        /// </summary>
        public string? ReceiverNumber { get; set; }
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
