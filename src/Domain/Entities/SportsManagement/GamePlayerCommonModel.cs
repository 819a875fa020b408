/*
 * Adds no members, so every member comes from GamePlayerCommonBase.
 */
namespace FenlaLin.Domain.Entities.SportsManagement
{
  public class GamePlayerCommonModel: GamePlayerCommonBase
  {
  }
}
