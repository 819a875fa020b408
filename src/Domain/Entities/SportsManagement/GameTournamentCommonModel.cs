/*
 * Adds no members to the tournament base, so the model carries exactly its scalar columns,
 * including the database-generated numbers, and no navigation properties.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.SportsManagement;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.SportsManagement
{
    public class GameTournamentCommonModel : GameTournamentCommonBase
    {
    }
}
