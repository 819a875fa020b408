/*
 * Short DTO limited to GameCommonBase scalars, without the nested records that GameCommonDto adds.
 */
namespace FenlaLin.Domain.Entities.SportsManagement
{
    public class GameCommonShortDto : GameCommonBase
    {

    }
}
