/*
 * Adds nothing to RoleCommonBase, so it carries only the base columns without RoleCommonDto's
 * nested objects.
 */
using AutoMapper;
using FenlaLin.Domain.Entities.Base;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Attributes;

namespace FenlaLin.Domain.Entities.UserManagement
{
    public class RoleCommonShortDto : RoleCommonBase
    {

    }
}
