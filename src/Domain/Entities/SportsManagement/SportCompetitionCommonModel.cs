/*
 * Concrete subclass of SportCompetitionCommonBase with no members of its own, giving that base
 * shape an instantiable type.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.ML.Data;
using FenlaLin.Domain.Entities.SportsManagement.Interface;

namespace FenlaLin.Domain.Entities.SportsManagement
{
    public class SportCompetitionCommonModel : SportCompetitionCommonBase
    {
    }
}
