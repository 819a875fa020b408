/*
 * Transaction status as a required integer state plus optional current status and communication
 * status ids.
 */
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Models.Core;

public class TransactionStatusContract : ContractBase, ITransactionStatus
{
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
}
