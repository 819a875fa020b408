/*
 * Declares TokenDto, a class that adds nothing to TokenBase except an explicit, empty public
 * parameterless constructor.
 */
#nullable disable
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.Base;


namespace FenlaLin.Domain.Entities.UserManagement
{
    public class TokenDto : TokenBase
    {
        public TokenDto()
        {

        }       
    }
}
