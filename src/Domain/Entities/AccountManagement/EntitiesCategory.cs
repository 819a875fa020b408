namespace FenlaLin.Domain.Entities.AccountManagement;

/// <summary>
/// Fixed entity keys of the account-management types that read their key from here; they take
/// free numbers of the 700xx range the other account-management entities use.
/// </summary>
public enum EntitiesCategory
{
    Adjustment = 70003,
    Coupon = 70004,
}
