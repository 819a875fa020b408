/*
 * Adds nothing to the relationship base, so it holds only the scalar fields and no linked objects.
 */
using System.ComponentModel.DataAnnotations;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.UserManagement
{
    public class RelationshipCommonModel : RelationshipCommonBase
    {
        #region[Navigation Propert(y|ies)]
        #endregion[Navigation Propert(y|ies)]
    }
}
