/*
 * Holds consent and proposer references for a navigation path. A fixed EntityKey of -1 makes
 * ObjectKey negative, and an explicit interface member maps a nullable transaction id onto the
 * inherited non-null TransactionId.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.Core;

public class NavigationAccessPathContract : ContractBase, INavigationAccessPath
{
    [NotMapped]
    public int EntityKey { get { return -1; } }

    [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
    public int SeqNo { get; set; }

    [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]

    public long ObjectKey
    {
        get { return (long)this.EntityKey * 100000000L + this.SeqNo; }
        // Setter reverses the getter by subtracting the EntityKey part. For example,
        // -99999995 - (-100000000) is 5.
        set { this.SeqNo = (int)(value - (long)this.EntityKey * 100000000L); }
    }
    [NotMapped]
    public string ObjectNo { get { return this.EntityKey.ToString("D5") + "-" + this.SeqNo.ToString("D8"); } }


    public Guid? ObjectConsentId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    Guid? ITransactionAffiliation.TransactionId
    {
        // Reading wraps the Guid, so this never yields null. Assigning null is ignored and keeps
        // the current TransactionId.
        get => TransactionId; set
        {
            if (value != null)
            {
                TransactionId = value.Value;
            }
        }
    }
    public long? TransactionKey { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public long? ProposerKey { get; set; }
}
