/*
 * Concrete subclass of SportContestCommonBase with no members of its own: scalar columns and key
 * ids only.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.ML.Data;
using FenlaLin.Domain.Entities.SportsManagement.Interface;

namespace FenlaLin.Domain.Entities.SportsManagement
{
    public class SportContestCommonModel : SportContestCommonBase
    {
    }
}
