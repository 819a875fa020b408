/*
 * Adds nothing to GamePrizeAwardCommonBase, unlike GamePrizeAwardCommonDto with its nested
 * records.
 */
namespace FenlaLin.Domain.Entities.SportsManagement
{
  public class GamePrizeAwardCommonShortDto: GamePrizeAwardCommonBase
  {
  }
}
