/*
 * Empty model subclass exposing exactly the GameCommonBase columns, with no navigations.
 */
namespace FenlaLin.Domain.Entities.SportsManagement
{
    public class GameCommonModel : GameCommonBase
    {

    }
}
