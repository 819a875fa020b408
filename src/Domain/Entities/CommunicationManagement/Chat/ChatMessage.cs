using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using FenlaLin.Domain.Configuration;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CommunicationManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Utilities;

namespace FenlaLin.Domain.Entities.CommunicationManagement.Chat;

/// <summary>
/// Represents chat message base 
/// </summary>
public abstract class ChatMessageBase : BaseEntity, IChatMessage, IDataSynchronization
{
    /// <summary>
    /// The same key value is returned by ConnectionBase and SubjectMatterBase, so this key alone
    /// does not identify the chat message type.
    /// </summary>
    public override int EntityKey => -1111;
    
    /// <summary>
    /// Represent user identifier.
    /// </summary>
    public Guid? SenderId { get; set; }
    
    /// <summary>
    /// Represent user identifier.
    /// </summary>
    public Guid? ReceiverId { get; set; }
    
    /// <summary>
    /// Represent group identifier.
    /// </summary>
    public Guid? GroupId { get; set; }

    /// <summary>
    /// Represent subject matter category consent identifier.
    /// </summary>
    public Guid? SubjectMatterConsentId { get; set; }

    /// <summary>
    /// Represent subject matter category  identifier.
    /// </summary>
    public Guid? SubjectMatterId { get; set; }

    /// <summary>
    /// Represents message content.
    /// </summary>
    public string? Content { get; set; }
    
    /// <summary>
    /// Represents whether the message is anonymous.
    /// </summary>
    public bool IsAnonymousMessage { get; set; }

    /// <summary>
    /// Represents whether the message has been read.
    /// </summary>
    public bool IsRead { get; set; }

    /// <summary>
    /// Represents the time the message was sent.
    /// </summary>
    public DateTime SentAt { get; set; } = DateTime.UtcNow;


    #region DataSynchronization …

    /// <summary>
    /// Represent custom version identifier.  
    /// This is used for cursor pagination.
    /// </summary>
    public int Version { get; set; }

    /// <summary>
    /// Represent incrementing number identifier.  
    /// This is unique and used for cursor pagination.
    /// </summary>
    public int SyncId { get; set; }

    /// <summary>
    /// Represent broadcast.  
    /// If all users can see this item it should be true.
    /// </summary>
    public bool IsBroadcast { get; set; }

    /// <summary>
    /// Represent timestamp.
    /// </summary>
    [Column(TypeName = ColumnConstant.ColumnType_Timestamptz)]
    [JsonConverter(typeof(UtcDateTimeConverter))]
    public DateTime Timestamp { get; set; }

    /// <summary>
    /// Represent download status.  
    /// If the item needs to be shown in the offline mode it should be true.
    /// </summary>
    public bool IsDownload { get; set; }

    /// <summary>
    /// Determines whether this instance is delta serve.  
    /// By default it should be false.
    /// </summary>
    public bool IsDeltaServe { get; set; }
    #endregion DataSynchronization …
}

/// <summary>
/// Represents chat message poco class
/// </summary>
public class ChatMessage : ChatMessageBase
{
    /// <summary>
    /// Represents user navigation property.
    /// </summary>
    [ForeignKey("SenderId")]
    public IUser? Sender { get; set; }    
    
    /// <summary>
    /// Represents user navigation property.
    /// </summary>
    [ForeignKey("ReceiverId")]
    public IUser? Receiver { get; set; }
    
    /// <summary>
    /// Represents group navigation property.
    /// </summary>
    [ForeignKey("GroupId")]
    public IGroup? Group { get; set; }

    /// <summary>
    /// Represents subject matter navigation property.
    /// </summary>
    [ForeignKey("SubjectMatterId")]
    public SubjectMatter? SubjectMatter { get; set; }
}

/// <summary>
/// Represents chat message dto class
/// </summary>
public class ChatMessageDto : ChatMessageBase
{
    /// <summary>
    /// Represents user navigation property.
    /// </summary>
    public UserCommonShortDto? Sender { get; set; }    
    
    /// <summary>
    /// Represents user navigation property.
    /// </summary>
    public UserCommonShortDto? Receiver { get; set; }
    
    /// <summary>
    /// Represents group navigation property.
    /// </summary>
    public  GroupCommonShortDto? Group { get; set; }

    /// <summary>
    /// Represents subject matter navigation property.
    /// </summary>
    public SubjectMatterShortDto? SubjectMatter { get; set; }
}

/// <summary>
/// Represents chat message short dto class
/// </summary>
public class ChatMessageShortDto : ChatMessageBase
{
}
