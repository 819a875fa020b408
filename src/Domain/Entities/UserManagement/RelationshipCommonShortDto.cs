/*
 * Short form of a relationship, holding the base's scalar fields and no navigation properties.
 */
using System.ComponentModel.DataAnnotations;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.UserManagement
{
    public class RelationshipCommonShortDto : RelationshipCommonBase
    {
        #region[Navigation Propert(y|ies)]
        #endregion[Navigation Propert(y|ies)]
    }
}
