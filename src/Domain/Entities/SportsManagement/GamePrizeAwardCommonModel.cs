/*
 * Adds no members, so every member comes from GamePrizeAwardCommonBase.
 */
namespace FenlaLin.Domain.Entities.SportsManagement
{
  public class GamePrizeAwardCommonModel: GamePrizeAwardCommonBase
  {
  }
}
