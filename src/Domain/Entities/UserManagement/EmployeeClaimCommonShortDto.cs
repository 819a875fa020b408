/*
 * Claim shape holding only the base scalar fields, with no nested related records.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;


namespace FenlaLin.Domain.Entities.UserManagement;

public class EmployeeClaimCommonShortDto : EmployeeClaimCommonBase
{
    
}
