/*
 * Compact game team form: base fields only, with no nested summaries.
 */
namespace FenlaLin.Domain.Entities.SportsManagement
{
    public class GameTeamCommonShortDto : GameTeamCommonBase
    {
    }
}
