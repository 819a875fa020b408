using FenlaLin.Domain.Attributes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using System.ComponentModel.DataAnnotations;
using NetTopologySuite.Geometries;
using NetTopologySuite.Geometries.Utilities;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.LeadManagement.Interface;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using SubCategoryCore = FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCore;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.WizardManagement.Interface;

namespace FenlaLin.Domain.Entities.LeadManagement
{
    /// <summary>
    /// Lead template detail short transfer object
    /// </summary>
    public class LeadTemplateDetailCommonShortDto : LeadTemplateDetailCommonBase
    {
    }
}
