using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Configuration;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.CommunicationManagement.Chat;

/// <summary>
/// Represents poco class
/// </summary>
public class NotificationBase : BaseEntity
{
    /// <summary>
    /// NotificationBase is not abstract, unlike the other chat bases, so it can be created directly
    /// with this key.
    /// </summary>
    public override int EntityKey => -11111;
    /// <summary>
    /// Notification identifier generated at the server and forwarded to the client.  
    /// At the client, an acknowledgement response will be sent back.  
    /// This prevents the sending of duplicate notifications.
    /// </summary>
    public virtual Guid NotificationId { get; set; } = Guid.NewGuid();
    /// <summary>
    /// Represent user identifier
    /// </summary>
    public virtual Guid? UserId { get; set; }

    /// <summary>
    /// Represents message content.
    /// </summary>
    public virtual string Content { get; set; }

    /// <summary>
    /// Represents whether the message has been read.
    /// </summary>
    public virtual bool IsRead { get; set; }

    /// <summary>
    /// Represents the time the message was sent.
    /// </summary>
    public virtual DateTime CreatedAt { get; set; } = DateTime.UtcNow;
}

/// <summary>
/// Represents notification poco class
/// </summary>
public class Notification : NotificationBase
{
    /// <summary>
    /// Represents user navigation property.
    /// </summary>
    public IUser? User { get; set; }    
}

/// <summary>
/// Represents notification dto class
/// </summary>
public class NotificationDto : NotificationBase
{
    /// <summary>
    /// Represents user navigation property.
    /// </summary>
    public UserCommonShortDto? User { get; set; }    
}

/// <summary>
/// Represents notification short dto class
/// </summary>
public class NotificationShortDto : NotificationBase
{
}
/// <summary>
/// Represents notification model class
/// </summary>
public class NotificationModel : NotificationBase
{
}
