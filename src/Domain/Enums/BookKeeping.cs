namespace FenlaLin.Domain.Enums;

/// <summary>
/// Values are persisted as ints; reordering or renumbering would remap stored rows.
/// </summary>
public enum BookKeeping
{
  None = 0,
  Assets = 1, // Balance Sheet > Asset (Assets e.g. - Equipment, Buildings, Cash, Inventory)
  EquityLabilities = 2, // Balance Sheet > Equity & Labilities (owner's equity, outstanding bills and loans)
  Revenue = 3, // Income statement > Revenue (e.g. - Sales)
  CostOfStocks = 4, // Income statement > Expense (e.g. - Purchase)
  PayrollCosts = 5, // Income statement > Expense (e.g. - Paid to employees)
  OperationalExpenses = 6, // Income statement > Expense (e.g. - Advertising, Travel, Depreciation)
  NoneOperatingExpenses = 7, // Income statement > Expense (e.g. - discontinued operation)
  /// <summary>
  /// Unlike the entries above, these last two carry no statement mapping.
  /// </summary>
  FinancialIncomeExpense = 8, 
  PettyCashExpenses = 9, 
}
