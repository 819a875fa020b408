using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.CommunicationManagement.Interface
{
    /// <summary>
    /// Meta message contract keyed by Guid. Heading and Message each have an integer lingo key
    /// companion for localized text. The conversation, sender and virtual meeting detail references
    /// are all optional.
    /// </summary>
    public interface IMetaMessage : IMainSubCategoryBaseEntityBase<Guid>
    {
        /// <summary>
        /// ConversationId 
        /// </summary>
        public Guid? ConversationId { get; set; }
        /// <summary>
        /// SenderId 
        /// </summary>
        public Guid? SenderId { get; set; }
        /// <summary>
        /// VirtualMeetingDetailId 
        /// </summary>
        public Guid? VirtualMeetingDetailId { get; set; }
        /// <summary>
        /// SubcategoryTypeId 
        /// </summary>
        public long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Heading 
        /// </summary>
        public string? Heading { get; set; }
        /// <summary>
        /// HeadingLingoKey 
        /// </summary>
        public int? HeadingLingoKey { get; set; }
        /// <summary>
        /// Message 
        /// </summary>
        public string? Message { get; set; }
        /// <summary>
        /// MessageLingoKey 
        /// </summary>
        public int? MessageLingoKey { get; set; }
        /// <summary>
        /// Icon 
        /// </summary>
        public string? Icon { get; set; }
        /// <summary>
        /// Infographic 
        /// </summary>
        public InfographicType Infographic { get; set; }
    }

    /// <summary>
    /// Model adding a receiver. ReceiverType is non-nullable and defaults to the enum's zero member
    /// when unset, while ReceiverId may be null.
    /// </summary>
    public interface IMetaMessageModel : IMetaMessage
    {
        /// <summary>
        /// ReceiverId 
        /// </summary>
        public Guid? ReceiverId { get; set; }
        /// <summary>
        /// ReceiverType 
        /// </summary>
        public ReceiverType ReceiverType { get; set; }
    }
}
