/*
 * Declares MerchandiseDisplayCommonShortDto, the flat display form that carries only the display
 * base fields.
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
    /// The empty body gives it the same shape as MerchandiseDisplayCommonModel, since both are
    /// built only from MerchandiseDisplayCommonBase. Because they are distinct types, either can
    /// gain members without changing the other.
    /// </summary>
    public class MerchandiseDisplayCommonShortDto :
        MerchandiseDisplayCommonBase
    {
    }
}
