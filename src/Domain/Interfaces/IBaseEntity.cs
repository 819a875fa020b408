/*
 * Holds the fields common to keyed entities: active, default, bin, deleted and lock flags,
 * creation and modification times, a sequence number and keys.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Interfaces;

public interface IBaseEntity<TKey> : IKey<TKey>
{
    int EntityKey { get; }
    bool IsActive { get; set; }
    bool IsDefault { get; set; }
    bool IsBin { get; set; }
    bool Deleted { get; set; }
    bool IsLock { get; set; }
    DateTime CreatedOn { get; set; }
    DateTime? ModifiedOn { get; set; }
    int SeqNo { get; set; }

    /// <summary>
    /// The database does not generate this value, so the application must supply it.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    long ObjectKey { get; set; }

    /// <summary>
    /// Not mapped, so ObjectNo has no database column and is get-only.
    /// </summary>
    [NotMapped] string ObjectNo { get; }
}

/// <summary>
/// Base entity with a Guid Id.
/// </summary>
public interface IBaseEntity : IBaseEntity<Guid>, IKey
{
}
