/*
 * Compact formation-era shape with only the inherited scalar columns and IDs, so related records
 * appear as bare keys. Through [Name] it shares the entity name PropertyFormationEraCommon with
 * the Dto and Model.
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
    public class PropertyFormationEraCommonShortDto : PropertyFormationEraCommonBase
    {
        #region Constructors
        public PropertyFormationEraCommonShortDto() { }
        #endregion Constructors
    }
}
