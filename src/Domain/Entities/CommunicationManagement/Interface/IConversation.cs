using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.CommunicationManagement.Interface
{
    /// <summary>
    /// Conversation contract keyed by Guid. MaxAttendees and MinAttendees are non-nullable ints
    /// defaulting to zero; the contract itself does not enforce that the minimum stays at or below
    /// the maximum. The from and to contact ids, group, team and virtual meeting references are all
    /// optional. SubjectMatterName is stored beside SubjectMatterId, so the name can be kept
    /// without loading the referenced subject matter.
    /// </summary>
    public interface IConversation : IMainSubCategoryBaseEntityBase<Guid>
    {
        /// <summary>
        /// SubcategoryTypeId 
        /// </summary>
        public long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// GroupId 
        /// </summary>
        public Guid? GroupId { get; set; }
        /// <summary>
        /// TeamId 
        /// </summary>
        public Guid? TeamId { get; set; }
        /// <summary>
        /// ConversationFromContactId 
        /// </summary>
        public Guid? ConversationFromContactId { get; set; }
        /// <summary>
        /// ConversationToContactId 
        /// </summary>
        public Guid? ConversationToContactId { get; set; }
        /// <summary>
        /// VirtualMeetingId 
        /// </summary>
        public Guid? VirtualMeetingId { get; set; }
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
        /// MaxAttendees 
        /// </summary>
        public int MaxAttendees { get; set; }
        /// <summary>
        /// MinAttendees 
        /// </summary>
        public int MinAttendees { get; set; }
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
