/*
 * Adds nothing to GameVenueCommonBase: only its scalar fields, with no navigations.
 */
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.SportsManagement;

public class GameVenueCommonModel : GameVenueCommonBase
{
}
