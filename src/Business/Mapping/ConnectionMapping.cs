/*
 * Keeps, for each key, the set of connection ids open under it. A key's set is created with its
 * first id and dropped when its last id is removed. Key lookups are done under a lock on the
 * dictionary, and changes to a set under that set's own lock.
 */
namespace FenlaLin.Business.Mapping
{
    public class ConnectionMapping<T>
    {
        /// <summary>
        /// Each set is locked while it is changed or copied, and the dictionary is locked around
        /// every lookup.
        /// </summary>
        private readonly Dictionary<T, HashSet<string>> _connections = new Dictionary<T, HashSet<string>>();

        public int Count
        {
            get
            {
                return _connections.Count;
            }
        }

        public void Add(T key, string connectionId)
        {
            lock (_connections)
            {
                HashSet<string> connections;
                // The first connection for a key creates that key's set.
                if (!_connections.TryGetValue(key, out connections))
                {
                    connections = new HashSet<string>();
                    _connections.Add(key, connections);
                }

                lock (connections)
                {
                    // HashSet ignores duplicates, so adding the same id twice keeps a single
                    // entry.
                    connections.Add(connectionId);
                }
            }
        }

        /// <summary>
        /// Returns a copy of the set, read under the locks; a missing key gives
        /// an empty sequence.
        /// </summary>
        public IEnumerable<string> GetConnections(T key)
        {
            lock (_connections)
            {
                HashSet<string> connections;
                if (_connections.TryGetValue(key, out connections))
                {
                    lock (connections)
                    {
                        return new List<string>(connections);
                    }
                }
            }

            return Enumerable.Empty<string>();
        }

        public void Remove(T key, string connectionId)
        {
            lock (_connections)
            {
                HashSet<string> connections;
                // An unknown key is a no-op, and so is an unknown id for a known key.
                if (!_connections.TryGetValue(key, out connections))
                {
                    return;
                }

                lock (connections)
                {
                    connections.Remove(connectionId);

                    // Removing the last id deletes the key as well, so Count counts only keys that
                    // still have connections.
                    if (connections.Count == 0)
                    {
                        _connections.Remove(key);
                    }
                }
            }
        }
    }
}
