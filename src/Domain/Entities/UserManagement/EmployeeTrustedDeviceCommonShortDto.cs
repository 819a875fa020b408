/*
 * Defines EmployeeTrustedDeviceCommonShortDto, a flat copy of the base's members, including
 * MacAddress and DeviceVerificationToken, with nothing nested.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using FenlaLin.Domain.Attributes;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Contracts;

namespace FenlaLin.Domain.Entities.UserManagement
{
    /// <summary>
    /// Has only a Display attribute, not the route and page attributes carried by the Dto and
    /// Model.
    /// </summary>
    [Display(Name = nameof(EmployeeTrustedDeviceCommonShortDto), Description = nameof(EmployeeTrustedDeviceCommonShortDto) + " Description")]
    public class EmployeeTrustedDeviceCommonShortDto : EmployeeTrustedDeviceCommonBase
    {   
    }

}
