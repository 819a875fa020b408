using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.WizardManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Contracts.New;

namespace FenlaLin.Domain.Entities.SaleManagement
{
    /// <summary>
    /// OrderDetailCommonModel implementation of the <see cref="OrderDetailCommonBase"/> 
    /// used to pass entity data between client and server. 
    /// Inherits <see cref="OrderDetailCommonBase"/>.
    /// </summary>
    public class OrderDetailCommonModel : OrderDetailCommonBase
    {
    }
}
