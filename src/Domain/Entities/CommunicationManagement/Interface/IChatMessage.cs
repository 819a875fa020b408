namespace FenlaLin.Domain.Entities.CommunicationManagement.Interface;

/// <summary>
/// Chat message contract. Sender, receiver and group are all nullable, so a message may target a
/// single receiver, a group, or neither; SentAt and IsRead are non-nullable and default to
/// DateTime.MinValue and false when unset.
/// </summary>
public interface IChatMessage
{
    /// <summary>
    /// Id 
    /// </summary>
    public Guid Id { get; set; }
    /// <summary>
    /// SenderId 
    /// </summary>
    public Guid? SenderId { get; set; }
    /// <summary>
    /// ReceiverId 
    /// </summary>
    public Guid? ReceiverId { get; set; }
    /// <summary>
    /// GroupId 
    /// </summary>
    public Guid? GroupId { get; set; }
    /// <summary>
    /// SubjectMatterConsentId 
    /// </summary>
    public Guid? SubjectMatterConsentId { get; set; }
    /// <summary>
    /// SubjectMatterId 
    /// </summary>
    public Guid? SubjectMatterId { get; set; }
    /// <summary>
    /// Content 
    /// </summary>
    public string? Content { get; set; }
    /// <summary>
    /// SentAt 
    /// </summary>
    public DateTime SentAt { get; set; }
    /// <summary>
    /// IsRead 
    /// </summary>
    public bool IsRead { get; set; }
}

/// <summary>
/// Display model extending the message with names: Sender is declared non-nullable while Receiver
/// may be null, matching an optional receiver.
/// </summary>
public interface IChatMessageModel : IChatMessage
{
    /// <summary>
    /// Sender 
    /// </summary>
    public string Sender { get; set; }
    /// <summary>
    /// Receiver 
    /// </summary>
    public string? Receiver { get; set; }
}
