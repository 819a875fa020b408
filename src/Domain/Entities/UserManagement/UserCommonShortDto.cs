/*
 * Short user form reusing UserCommonBase unchanged; UserCommonDto uses it for Custodian, so nested
 * users stay flat.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.ClientManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;

namespace FenlaLin.Domain.Entities.UserManagement
{
    public class UserCommonShortDto : UserCommonBase
    {
    }
}
