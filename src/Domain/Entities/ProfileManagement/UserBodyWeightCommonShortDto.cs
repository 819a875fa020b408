/*
 * Holds only the fields inherited from UserBodyWeightCommonBase. It has none of the nested
 * related-record properties, Company included, that UserBodyWeightCommonDto adds, making it the
 * smaller form of the same record.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CompanyManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;


namespace FenlaLin.Domain.Entities.ProfileManagement
{
    public class UserBodyWeightCommonShortDto : UserBodyWeightCommonBase
    {

    }

}
