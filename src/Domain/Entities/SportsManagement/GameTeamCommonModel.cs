/*
 * Game team holding only the inherited base fields, with no related references.
 */
namespace FenlaLin.Domain.Entities.SportsManagement
{
    public class GameTeamCommonModel : GameTeamCommonBase
    {
    }
}
