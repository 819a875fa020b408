/*
 * Adds nothing to GamePlayerCommonBase, unlike GamePlayerCommonDto with its nested records.
 */
namespace FenlaLin.Domain.Entities.SportsManagement
{
  public class GamePlayerCommonShortDto: GamePlayerCommonBase
  {
  }
}
