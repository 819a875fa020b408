/*
 * Short form for a user-to-employer link: every base column and no summaries of related records.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.ClientManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;

namespace FenlaLin.Domain.Entities.UserManagement
{
    public class UserEmployerCommonShortDto : UserEmployerCommonBase
    {
    }
}
