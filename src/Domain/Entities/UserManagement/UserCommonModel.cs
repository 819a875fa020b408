/*
 * Plain user model that declares nothing beyond UserCommonBase, so it has exactly the inherited
 * members.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.ClientManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;

namespace FenlaLin.Domain.Entities.UserManagement
{
    public class UserCommonModel : UserCommonBase
    {
    }
}
