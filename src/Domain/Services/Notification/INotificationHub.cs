/*
 * Hub-side contract for pushing plain or IMetaMessageModel messages to a user, a connection id, a
 * group or all clients. It also covers joining and leaving groups, a sent confirmation by message
 * id, and the matching receive calls.
 */
using System.Threading.Tasks;
using FenlaLin.Domain.Entities.CommunicationManagement.Interface;

namespace FenlaLin.Domain.Services.Notification
{
    public interface INotificationHub
    {
        Task SendNotification();
        Task SendMessage(string user, string message);
        Task SendMessage(IMetaMessageModel message);
        Task ReceiveComplexMessage(IMetaMessageModel message);        
        Task MessageSentConfirmation(string messageId);
        Task BroadcastMessage(string message);
        Task SendMessageToClient(string connectionId, string message);
        Task SendMessageToUser(string userId, string message);
        Task SendMessageToGroup(string groupName, string message);
        Task JoinGroup(string groupName);
        Task LeaveGroup(string groupName);
        Task ReceiveMessage(string fromUser, string message);
        Task ReceiveBroadcastMessage(string message, string sentBy = null);
    }
}
