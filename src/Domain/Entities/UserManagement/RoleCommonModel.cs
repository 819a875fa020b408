/*
 * Adds no members and gives RoleCommonBase's columns a concrete, instantiable class.
 */
using System.ComponentModel.DataAnnotations;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.UserManagement
{
    public class RoleCommonModel : RoleCommonBase
    {
        
    }
}
