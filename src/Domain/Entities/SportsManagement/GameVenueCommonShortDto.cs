/*
 * Same scalar fields as GameVenueCommonBase; no nested navigation objects are added.
 */
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.SportsManagement;

public class GameVenueCommonShortDto : GameVenueCommonBase
{
}
