namespace FenlaLin.Domain.Enums;

/// <summary>
/// Fixed entity keys of the leave types that read their key from this enum; they take free numbers
/// of the 902xx range the other diary entities use, so allowance and entry records stay apart.
/// </summary>
public enum EntityType
{
    EmployeeLeave = 90204,
    EmployeeLeaveDetail = 90205,
}
