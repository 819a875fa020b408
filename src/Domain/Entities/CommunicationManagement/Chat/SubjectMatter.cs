using System.Collections.Generic;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CommunicationManagement.Interface;

namespace FenlaLin.Domain.Entities.CommunicationManagement.Chat;

/// <summary>
/// Represents subject matter base 
/// </summary>
public class SubjectMatterBase : MainSubCategoryBaseEntity
{
    /// <summary>
    /// Only the key is added here. Every stored column comes from MainSubCategoryBaseEntity.
    /// </summary>
    public override int EntityKey => -1111;
}

/// <summary>
/// Represents subject matter poco class
/// </summary>
public class SubjectMatter : SubjectMatterBase
{
    /// <summary>
    /// Starts as an empty set, never null, so callers can add messages without a null check. A
    /// HashSet holds one reference to each message instance.
    /// </summary>
    public virtual ICollection<ChatMessage> ChatMessages { get; set; } = new HashSet<ChatMessage>();
}

/// <summary>
/// Represents subject matter dto class
/// </summary>
public class SubjectMatterDto : SubjectMatterBase
{
    /// <summary>
    /// The DTO lists messages as short DTOs, which carry no navigations. This keeps the subject,
    /// message, subject chain from nesting again when serialized.
    /// </summary>
    public virtual ICollection<ChatMessageShortDto> ChatMessages { get; set; } = new HashSet<ChatMessageShortDto>();
}

/// <summary>
/// Represents subject matter short dto class
/// </summary>
public class SubjectMatterShortDto : SubjectMatterBase
{
}

/// <summary>
/// Represents subject matter model class
/// </summary>
public class SubjectMatterModel : SubjectMatterBase
{
}
