/*
 * Declares MerchandiseDisplayCommonModel, a type holding only the merchandise display base fields.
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

namespace FenlaLin.Domain.Entities.SaleManagement
{
    /// <summary>
    /// It adds no members, so it has exactly the fields of MerchandiseDisplayCommonBase and none of
    /// the nullable related-record summaries that MerchandiseDisplayCommonDto adds. Changes to that
    /// base show up here.
    /// </summary>
    public class MerchandiseDisplayCommonModel :
        MerchandiseDisplayCommonBase
    {
    }
}
