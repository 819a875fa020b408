/*
 * Empty short DTO carrying exactly the inherited GameApparatusCommonBase members, with nothing
 * nested.
 */
namespace FenlaLin.Domain.Entities.SportsManagement
{
    public class GameApparatusCommonShortDto : GameApparatusCommonBase
    {

    }
}
