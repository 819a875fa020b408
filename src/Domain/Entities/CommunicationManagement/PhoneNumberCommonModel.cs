/*
 * PhoneNumberCommonModel is a named variant of PhoneNumberCommonBase that adds no members, so it
 * has exactly the base columns and no related objects.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CommunicationManagement;
using FenlaLin.Domain.Entities.CommunicationManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.ClientManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Models.ModelCollection;
namespace FenlaLin.Domain.Entities.CommunicationManagement
{
    /// <summary>
    /// With an empty body, every property added to PhoneNumberCommonBase appears here too, so this
    /// type stays in step with the base.
    /// </summary>
    public class PhoneNumberCommonModel : PhoneNumberCommonBase
    {
    }
}
