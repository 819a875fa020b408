/*
 * Adds a current state number and an optional current state id to the regional model base.
 */
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.ModelCollection;

public class StateModel : RegionalModelBase
{
    public int CurrentState { get; set; }
    public Guid? CurrentStateId { get; set; }

}
