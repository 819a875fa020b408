/*
 * None is 0, the default for an unset field; Scheduled and Completed follow.
 */
namespace FenlaLin.Domain.Contracts;
public enum SagaActivityStatus
{
    None = 0,
    Scheduled = 1,
    Completed = 2
}
