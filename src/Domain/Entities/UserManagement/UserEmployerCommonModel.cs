/*
 * Plain model for a user-to-employer link, with the members of UserEmployerCommonBase and nothing
 * more.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.ClientManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;

namespace FenlaLin.Domain.Entities.UserManagement
{
    public class UserEmployerCommonModel : UserEmployerCommonBase
    {
    }
}
