/*
 * Declares the short service detail DTO. It has no members of its own, so it carries only
 * ServiceDetailCommonBase fields and no nested summaries.
 */
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.ClientManagement;
using FenlaLin.Domain.Entities.ClientManagement.Interface;
using FenlaLin.Domain.Entities.DiaryManagement;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

using NpgsqlTypes;

namespace FenlaLin.Domain.Entities.ServiceManagement;

/// <summary>
/// A field needed only in this short form has to be declared here, since anything added to the base
/// also reaches the model and the full DTO.
/// </summary>
public class ServiceDetailCommonShortDto : ServiceDetailCommonBase
{
   
}
