/*
 * Adds no members to the team-player base, so it exposes only the inherited columns.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.SportsManagement
{
    public   class GameTeamPlayerCommonModel : GameTeamPlayerCommonBase
    {
    }
}
