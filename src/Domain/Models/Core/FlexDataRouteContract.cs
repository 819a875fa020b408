/*
 * Carries an id and entity key together with an optional dictionary of extra named values of any
 * type.
 */
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.Core;

public class FlexDataRouteContract : ContractBase, IFlexDataRoute
{

    public Guid Id { get; set; }
    public int EntityKey { get; set; }
    public Dictionary<string, object>? ExtendedData { get; set; }
}
