/*
 * Exposes a single RequestStatus value as Status.
 */
namespace FenlaLin.Domain.Contracts;
public interface IMessageStatus
{
    RequestStatus Status { get; set; }
}
