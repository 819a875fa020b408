/*
 * Empty model subclass that inherits every GameApparatusCommonBase member unchanged and adds
 * nothing.
 */
namespace FenlaLin.Domain.Entities.SportsManagement
{
    public class GameApparatusCommonModel : GameApparatusCommonBase
    {

    }
}
