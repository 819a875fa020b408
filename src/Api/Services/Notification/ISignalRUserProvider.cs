/*
 * Maps users to their SignalR connection ids in both directions. One user can hold several
 * connections, which are returned as a HashSet.
 */
using Microsoft.AspNetCore.SignalR;

namespace FenlaLin.Api.Services.Notification
{
    public interface ISignalRUserProvider
    {
        string? GetUserId(HubConnectionContext connection);
        void AddUser(string userId, string connectionId);
        string? GetUserId(string connectionId);
        bool RemoveUser(string userId);
        bool RemoveConnection(string userId, string connectionId);
        string? RemoveByConnection(string connectionId);
        HashSet<string> GetConnections(string userId);
    }
}
