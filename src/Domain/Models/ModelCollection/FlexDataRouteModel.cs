/*
 * Adds an optional dictionary of extra named values to the regional model base.
 */
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.ModelCollection;

public class FlexDataRouteModel : RegionalModelBase, IFlexDataRoute
{
    public Dictionary<string, object>? ExtendedData { get; set; }
}
