/*
 * Extends the base entity fields with a company id, a PostgreSQL point location, and a name and
 * title, each with an optional localization key. The combined key and display number are derived
 * from EntityKey and SeqNo.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Interfaces;

using NpgsqlTypes;

namespace FenlaLin.Domain.Models.Core;

public class MainBaseEntityContract : ContractBase, IMainBaseEntity
{
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SeqNo { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public long ObjectKey { get { return (long)this.EntityKey * 100000000L + this.SeqNo; } set { this.SeqNo = (int)(value % 100000000L); } }
    [NotMapped]
    public string ObjectNo { get { return this.EntityKey.ToString("D5") + "-" + this.SeqNo.ToString("D8"); } }

    public Guid? CompanyId { get; set; } = null!;

    public Guid Id { get; set; }
    public int EntityKey { get; set; }
    public bool IsActive { get; set; }
    public bool IsDefault { get; set; } = false;
    public bool IsBin { get; set; } = false;
    public bool Deleted { get; set; } = false;
    public bool IsLock { get; set; } = false;
    public DateTime CreatedOn { get; set; }
    public DateTime? ModifiedOn { get; set; } = null;

    public NpgsqlPoint? Location { get; set; }
    public string Name { get; set; }
    public long? NameLingoKey { get; set; } = null!;
    public string Title { get; set; }
    public long? TitleLingoKey { get; set; } = null!;
    }
