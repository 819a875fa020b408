/*
 * Lists the ways a model can be executed, from consumer requests to direct and future calls.
 */
namespace FenlaLin.Domain.Models
{
    public enum ModelExecutionType
    {
        ConsumerRequest,
        ConsumerBackgroundRequest,
        ConsumerPublish,
        Direct,
        PostToEndpoint,
        GenericStateMachine,
        Future,
    }
}
