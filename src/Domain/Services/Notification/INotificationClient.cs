/*
 * Client side of a real-time notification hub connection. ConnectAsync opens a link to an optional
 * hub URL for one contact id, and DisconnectAsync closes it. The Receive and OnJoined/OnLeft
 * members take incoming messages, task completions and group changes. The Send, Broadcast, Notify,
 * Join and Leave members push outward to a user, a connection id, a group or everyone. Messages
 * are either plain strings or IMetaMessageModel objects.
 */
using System.Threading.Tasks;
using FenlaLin.Domain.Entities.CommunicationManagement.Interface;

namespace FenlaLin.Domain.Services.Notification
{
    public interface INotificationClient
    {
        Task ConnectAsync(string? hubUrl, System.Guid contactId);
        Task DisconnectAsync();
        Task ReceiveTaskCompletion(System.Guid taskId, string taskName, System.DateTime completionTime, string status);
        Task ReceiveMessage(string fromUser, string message);
        Task ReceiveMessage(IMetaMessageModel message);
        Task ReceiveBroadcastMessage(string message, string sentBy = null);
        Task ReceiveMessageForClient(string connectionId, string message);
        Task ReceiveMessageForUser(string userId, string message);
        Task ReceiveMessageForGroup(string groupName, string message);
        Task OnJoinedGroup(string groupName);
        Task OnLeftGroup(string groupName);
        Task SendMessage(string user, string message);
        Task SendComplexMessage(IMetaMessageModel message);
        Task BroadcastMessage(string message);
        Task NotifyTaskCompletion(System.Guid taskId, string taskName, System.DateTime completionTime, string status);
        Task SendMessageToClient(string connectionId, string message);
        Task SendMessageToUser(string userId, string message);
        Task SendMessageToGroup(string groupName, string message);
        Task JoinGroup(string groupName);
        Task LeaveGroup(string groupName);
    }
}
