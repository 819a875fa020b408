/*
 * Adds a location point, a name and a title, each with a lingo key, and a company id to the base
 * entity.
 */
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;

namespace FenlaLin.Domain.Interfaces;

public partial interface IMainBaseEntity<TKey> : IBaseEntity<TKey>, IKey<TKey>
{
    #region Property
    public NpgsqlPoint? Location { get; set; }
    public string? Name { get; set; }
    /// <summary>
    /// The lingo keys are nullable, so a text can exist without a key.
    /// </summary>
    public long? NameLingoKey { get; set; }
    public string? Title { get; set; }
    public long? TitleLingoKey { get; set; }
    public Guid? CompanyId { get; set; } 
    #endregion
}
