/*
 * Adds no members of its own: it carries exactly the scalar columns and ids of
 * HumanBodyPartCommonBase, without the related-record objects that HumanBodyPartCommon and
 * HumanBodyPartCommonDto add.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Models.ModelCollection;

using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.ProfileManagement.Interface;

namespace FenlaLin.Domain.Entities.ProfileManagement
{
    public class HumanBodyPartCommonModel : HumanBodyPartCommonBase
    {
    }
}
