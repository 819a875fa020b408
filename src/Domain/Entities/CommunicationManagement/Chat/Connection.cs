using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Configuration;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.CommunicationManagement.Chat;

/// <summary>
/// Represents connection base 
/// </summary>
public abstract class ConnectionBase : BaseEntity
{
    /// <summary>
    /// This key is shared with ChatMessageBase and SubjectMatterBase.
    /// </summary>
    public override int EntityKey => -1111;
    /// <summary>
    /// Represents the connection identifier.  
    /// This is defined by SignalR.
    /// </summary>
    public virtual string ConnectionId { get; set; }

    /// <summary>
    /// Represents user identifier
    /// </summary>
    public virtual Guid UserId { get; set; }

    /// <summary>
    /// Represents user connected timestamp.  
    /// This verifies whether the user is legitimate; otherwise, this connection will be removed from the list.
    /// </summary>
    public virtual DateTime ConnectedAt { get; set; } = DateTime.UtcNow;
}

/// <summary>
/// Represents connection poco class
/// </summary>
public class Connection : ConnectionBase
{
    /// <summary>
    /// Represents user navigation property.
    /// </summary>
    public IUser User { get; set; }
}

/// <summary>
/// Represents connection dto class
/// </summary>
public class ConnectionDto : ConnectionBase
{
    /// <summary>
    /// Represents user navigation property.
    /// </summary>
    public UserCommonShortDto User { get; set; }
}

/// <summary>
/// Represents connection short dto class
/// </summary>
public class ConnectionShortDto : ConnectionBase
{
}

/// <summary>
/// Represents connection model class
/// </summary>
public class ConnectionModel : ConnectionBase
{
}
