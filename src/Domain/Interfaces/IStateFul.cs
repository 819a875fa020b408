/*
 * Contract for objects that expose a settable integer current state.
 */
namespace FenlaLin.Domain.Interfaces
{
    public interface IStateFul
    {
        int CurrentState { get; set; }
    }
}
