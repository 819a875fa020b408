/*
 * Holds only the scalar columns of SportAuthorityCommonBase, with no related records.
 */
using FenlaLin.Domain.Entities.CategoryManagement;

namespace FenlaLin.Domain.Entities.SportsManagement
{
    public class SportAuthorityCommonModel : SportAuthorityCommonBase
    {
    }
}
