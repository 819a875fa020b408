/*
 * Formation-era shape that holds only the base scalar columns and IDs, with no navigations. [Name]
 * gives it the entity name PropertyFormationEraCommon, and [DataContract] limits serialization to
 * members marked [DataMember].
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.PropertyManagement
{
    [DataContract]
    [Name("PropertyFormationEraCommon")]
    public class PropertyFormationEraCommonModel : PropertyFormationEraCommonBase
    {

        #region Constructors
        public PropertyFormationEraCommonModel() { }
        #endregion Constructors
    }
}
