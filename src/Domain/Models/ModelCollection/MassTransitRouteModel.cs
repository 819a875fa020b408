/*
 * Regional model form that carries only optional action and contract routing ids.
 */
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.ModelCollection;

public class MassTransitRouteModel : RegionalModelBase, IMassTransitRoute
{
    public Guid? ActionId { get; set; }
    public Guid? ContractId { get; set; }
}
