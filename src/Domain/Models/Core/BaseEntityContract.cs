/*
 * Defines the shared identity and lifecycle fields of a stored entity contract. A combined numeric
 * key and a display number are derived from EntityKey and the database-generated SeqNo.
 */
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Models.Core;

public class BaseEntityContract : ContractBase, IBaseEntity
{

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SeqNo { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public long ObjectKey { get { return (long)this.EntityKey * 100000000L + this.SeqNo; } set { this.SeqNo = (int)(value % 100000000L); } }
    [NotMapped]
    public string ObjectNo { get { return this.EntityKey.ToString("D5") + "-" + this.SeqNo.ToString("D8"); } }

    public Guid Id { get; set; }
    public int EntityKey { get; set; }
    public bool IsActive { get; set; }
    public bool IsDefault { get; set; } = false;
    public bool IsBin { get; set; } = false;
    public bool Deleted { get; set; } = false;
    public bool IsLock { get; set; } = false;
    public DateTime CreatedOn { get; set; }
    public DateTime? ModifiedOn { get; set; } = null;
}
