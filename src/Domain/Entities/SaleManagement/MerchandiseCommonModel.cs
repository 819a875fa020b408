/*
 * Declares MerchandiseCommonModel, a type holding the merchandise base fields and nothing else.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.StockManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.StockManagement;
using FenlaLin.Domain.Models;

namespace FenlaLin.Domain.Entities.SaleManagement
{
    /// <summary>
    /// It adds no members, so it has exactly the fields of MerchandiseCommonBase and none of the
    /// related-record properties that MerchandiseCommon and MerchandiseCommonDto add. Any field
    /// added to the base appears here too.
    /// </summary>
    public class MerchandiseCommonModel :
        MerchandiseCommonBase
    {
    }
}
