/*
 * Compact game rule form: base fields only, with no nested summaries.
 */
namespace FenlaLin.Domain.Entities.SportsManagement
{
    public class GameRuleCommonShortDto : GameRuleCommonBase
    {
    }
}
