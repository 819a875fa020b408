/*
 * Kinds of ledger entry; None, which is zero, is the default value.
 */
namespace FenlaLin.Domain.Enums;

public enum FinancialEntry
{
    None = 0, 
    Debit = 1, 
    Credit = 2,
    Refund = 3,
    Reversal = 4,
    Journal = 5,
    Adjustment = 6,
    Balance = 7,
    Overdrawn = 8,
}
