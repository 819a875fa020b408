/*
 * Adds nothing to RoleClaimCommonBase, so unlike RoleClaimCommonDto it carries only the base
 * columns and no nested navigation objects.
 */
using AutoMapper;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Attributes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.UserManagement
{
    public class RoleClaimCommonShortDto : RoleClaimCommonBase
	{

	}
}
