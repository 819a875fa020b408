/*
 * Declares the service detail model type. It adds no members, so it holds only what
 * ServiceDetailCommonBase defines and none of the summaries that ServiceDetailCommonDto adds.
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
/// A field needed on the model has to be added to the base or declared here.
/// </summary>
public class ServiceDetailCommonModel : ServiceDetailCommonBase
{
 
}
