/*
 * Short form for a user-to-employee link: it carries every base column but no related-record
 * summaries.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.ClientManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;

namespace FenlaLin.Domain.Entities.UserManagement
{
    public class UserEmployeeCommonShortDto : UserEmployeeCommonBase
    {
    }
}
