/*
 * Three optional ids: StateId, StatusId and CommStatusId.
 */
namespace FenlaLin.Domain.Contracts
{
    public interface IStateTransition
    {
        Guid? StateId { get; set; }
        Guid? StatusId { get; set; }
        Guid? CommStatusId { get; set; }
    }
}
