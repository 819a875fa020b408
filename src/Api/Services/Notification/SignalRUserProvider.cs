/*
 * Tracks which SignalR connection ids belong to which user, in a static dictionary shared by every
 * instance of the class, that maps a user id to its set of connection ids. Each set is locked by
 * whichever method reads or changes it, because a HashSet is not thread-safe even inside a
 * ConcurrentDictionary. AddUser registers connections, the GetUserId overloads resolve an owner,
 * GetConnections returns a copy of a user's set, and the remove methods drop single connections or
 * whole users.
 */
namespace FenlaLin.Api.Services.Notification
{
    using Microsoft.AspNetCore.SignalR;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq;
    using FenlaLin.Common.Constants;

    public class SignalRUserProvider : ISignalRUserProvider
    {
        static readonly ConcurrentDictionary<string, HashSet<string>> _userStore = new();

        /// <summary>
        /// Resolves an id in three steps: the owner already stored for this connection id, then the
        /// hub's UserIdentifier, then a new sequential GUID recorded under "Anonymous" in
        /// connection.Items; the generated id is not added to the store here.
        /// </summary>
        public string GetUserId(HubConnectionContext connection)
        {
            var userId = GetUserId(connection.ConnectionId);                        

            if (Validate.IsNullOrEmpty(userId))
            {
                userId = connection.UserIdentifier;

                if (Validate.IsNullOrEmpty(userId))
                {
                    userId = MassTransit.NewId.NextSequentialGuid().ToString();

                    connection.Items.Add("Anonymous", userId);
                }
            }

            return userId;
        }

        public void AddUser(string userId, string connectionId)
        {
            if (_userStore.TryGetValue(userId, out var connections))
            {
                lock (connections)
                {
                    connections.Add(connectionId);
                    // A set emptied and dropped by RemoveByConnection meanwhile is stored again.
                    _userStore.TryAdd(userId, connections);
                }
            }
            else
            {
                var newSet = new HashSet<string>
                {
                    connectionId
                };

                _userStore.TryAdd(userId, newSet);
            }
        }

        /// <summary>
        /// Scans every user's set one by one, so the cost grows with the number of users; when no
        /// set contains the id, the default pair's Key, null, is returned.
        /// </summary>
        public string GetUserId(string connectionId)
        {
            var match = _userStore.FirstOrDefault(f =>
            {
                lock (f.Value)
                {
                    return f.Value.Contains(connectionId);
                }
            });

            return match.Key;
        }

        public bool RemoveUser(string userId)
        {
            return _userStore.TryRemove(userId, out _);
        }

        /// <summary>
        /// Returns true whenever the user has an entry, whether or not the connection was in it,
        /// and leaves an emptied set stored.
        /// </summary>
        public bool RemoveConnection(string userId, string connectionId)
        {
            if (!_userStore.TryGetValue(userId, out var connections))
            {
                return false;
            }

            lock (connections)
            {
                connections.Remove(connectionId);
            }
            return true;
        }

        public string RemoveByConnection(string connectionId)
        {
            var userId = GetUserId(connectionId);

            if (Validate.IsNullOrEmpty(userId))
            {
                return default;
            }

            // Removes only this connection; the user's other connections stay registered, and the
            // entry goes with the last one.
            if (_userStore.TryGetValue(userId, out var connections))
            {
                lock (connections)
                {
                    connections.Remove(connectionId);
                    if (connections.Count == 0)
                    {
                        // The pair overload removes the entry only while it still maps to this
                        // same set instance, so a set already replaced under this user id is not
                        // dropped.
                        _userStore.TryRemove(new KeyValuePair<string, HashSet<string>>(userId, connections));
                    }
                }
            }

            return userId;
        }

        /// <summary>
        /// Returns a copy taken under the lock, so callers can enumerate it without locking; null
        /// means the user has no entry.
        /// </summary>
        public HashSet<string> GetConnections(string userId)
        {
            _ = _userStore.TryGetValue(userId, out var connections);

            if (connections == null)
            {
                return null;
            }

            lock (connections)
            {
                return new HashSet<string>(connections);
            }
        }
    }
}
