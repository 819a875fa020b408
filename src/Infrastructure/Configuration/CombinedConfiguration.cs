using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Primitives;
using FenlaLin.Domain.Entities.Common.Interfaces;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Infrastructure.Configuration;

/// <summary>
/// Configuration union: static base configuration (appsettings / env) overrides DB-provided settings.
/// Provides IConfiguration so IOptions can bind. DB exposed as IAppSettingProvider so callers can enumerate/use GetString.
/// </summary>
public sealed class CombinedConfiguration : IConfiguration
{
    private readonly IConfiguration _base;
    private readonly IAppSettingProvider _db;

    public CombinedConfiguration(IConfiguration @base, IAppSettingProvider db)
    {
        _base = @base ?? throw new ArgumentNullException(nameof(@base));
        _db = db ?? throw new ArgumentNullException(nameof(db));
        _snapshot = DbSnapshot.Empty;
        _snapshotLock = new object();
    }

    internal IAppSettingProvider AppSettingProvider => _db;

    #region IConfiguration Implementation

    public string this[string key]
    {
        get
        {
            // Base values win only when non-empty; an empty base string still falls through to the
            // database value.
            if (key == null) return null;

            // 1) Check static/base config first
            var baseVal = _base[key];
            if (!string.IsNullOrEmpty(baseVal)) return baseVal;

            // 2) Then check DB provider using exact-key lookup (pattern-aware)
            return _db.GetString(key, forceRefresh: false);
        }
        // Writes never reach the database provider, so a written value read back may still come
        // from it if the base write is empty.
        set => _base[key] = value; // only base config participates in writes
    }

    public IEnumerable<IConfigurationSection> GetChildren()
    {
        // Root-level children from unified keyspace (base + db), first-level only
        return GetSection("").GetChildren();
    }

    /// <summary>
    /// Only base configuration changes signal reload; database changes are not reported through
    /// this token.
    /// </summary>
    public IChangeToken GetReloadToken() => _base.GetReloadToken();

    public IConfigurationSection GetSection(string key)
    {
        // Create a composite section that reads through base then DB without copying.
        var path = key ?? string.Empty;
        return new CombinedConfigurationSection(this, path);
    }

    #endregion

    #region Composite Section (no eager copying)

    private sealed class CombinedConfigurationSection : IConfigurationSection
    {
        private readonly CombinedConfiguration _owner;

        public CombinedConfigurationSection(CombinedConfiguration owner, string path)
        {
            _owner = owner;
            Path = path ?? string.Empty;
            Key = GetSectionKey(Path);
        }

        public string this[string key]
        {
            get => GetSection(key).Value;
            set => GetSection(key).Value = value; // writes go to base config only
        }

        public string Key { get; }
        public string Path { get; }

        public string Value
        {
            get => _owner.GetValueForPath(Path);
            // Setting a value writes the base key, which then shadows any database value for the
            // same path.
            set => _owner._base[Path] = value;
        }

        public IEnumerable<IConfigurationSection> GetChildren()
        {
            foreach (var childKey in _owner.GetChildKeys(Path))
            {
                var childPath = string.IsNullOrEmpty(Path) ? childKey : Path + ":" + childKey;
                yield return new CombinedConfigurationSection(_owner, childPath);
            }
        }

        public IChangeToken GetReloadToken() => _owner.GetReloadToken();

        public IConfigurationSection GetSection(string key)
        {
            var childPath = string.IsNullOrEmpty(Path) ? key : Path + ":" + key;
            return new CombinedConfigurationSection(_owner, childPath);
        }

        private static string GetSectionKey(string path)
        {
            if (string.IsNullOrEmpty(path)) return string.Empty;
            var lastDelimiter = path.LastIndexOf(':');
            return lastDelimiter < 0 ? path : path.Substring(lastDelimiter + 1);
        }
    }

    #endregion

    #region Child/key merge helpers

    /// <summary>
    /// Get first-level child keys for a given parent path, union of base and db, deduped case-insensitively.
    /// </summary>
    internal IEnumerable<string> GetChildKeys(string parentPath)
    {
        // Keys are merged case-insensitively and sorted with the configuration comparer, so
        // numeric keys order as 2 before 10.
        var baseKeys = (string.IsNullOrEmpty(parentPath) ? _base.GetChildren() : _base.GetSection(parentPath).GetChildren())
                            .Select(c => c.Key);

        // The database child list comes from a snapshot built once; later database rows do not
        // appear in child enumeration.
        var dbKeys = GetOrBuildSnapshot().GetChildren(parentPath);

        // Union with case-insensitive dedupe (config keys are case-insensitive)
        var union = baseKeys.Concat(dbKeys)
                            .Distinct(StringComparer.OrdinalIgnoreCase);

        // Maintain ConfigurationSection-like ordering
        return union.OrderBy(k => k, ConfigurationKeyComparer.Instance);
    }

    /// <summary>
    /// Read value for a given full path:
    /// 1) base configuration (static)
    /// 2) db provider (GetString with pattern)
    /// </summary>
    internal string GetValueForPath(string path)
    {
        var baseVal = _base[path];
        if (!string.IsNullOrEmpty(baseVal)) return baseVal;

        // Note: _db.GetString supports patterns; we use exact-path (colon) keys here.
        return _db.GetString(path, forceRefresh: false);
    }

    #endregion

    #region Cached DB snapshot for child discovery

    private volatile DbSnapshot _snapshot;
    private readonly object _snapshotLock;

    private DbSnapshot GetOrBuildSnapshot()
    {
        var snap = _snapshot;
        // The shared Empty instance marks not-yet-built; a provider with no rows builds a new
        // empty snapshot, so it is not rebuilt.
        if (!snap.IsEmpty) return snap;

        // Double-checked under the lock so concurrent first readers scan the provider only once;
        // the field is volatile so the built snapshot is seen by other threads.
        lock (_snapshotLock)
        {
            // Double-check after acquiring lock
            if (!_snapshot.IsEmpty) return _snapshot;

            _snapshot = DbSnapshot.BuildFrom(_db);
            return _snapshot;
        }
    }

    private sealed class DbSnapshot
    {
        // Flattened "colon" keys -> value (including JSON-expanded entries)
        private readonly Dictionary<string, string> _flat;

        // All parent paths at each depth for quick child discovery
        private readonly HashSet<string> _allPaths;

        private DbSnapshot(Dictionary<string, string> flat, HashSet<string> allPaths)
        {
            _flat = flat;
            _allPaths = allPaths;
        }

        public bool IsEmpty => ReferenceEquals(this, Empty);

        public static readonly DbSnapshot Empty = new(
            new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase),
            new HashSet<string>(StringComparer.OrdinalIgnoreCase));

        public static DbSnapshot BuildFrom(IAppSettingProvider db)
        {
            // Build a complete snapshot by scanning provider contents once.
            // This reflects as few provider API assumptions as possible.
            var flat = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var allPaths = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            foreach (var (pattern, value) in EnumerateDb(db))
            {
                // Blank keys are skipped because they would register an empty root path.
                if (string.IsNullOrWhiteSpace(pattern)) continue;

                // Register plain
                flat[pattern] = value;
                AddAllParentPaths(allPaths, pattern);

                // Flatten JSON-looking values and register derived keys too
                if (JsonFlattener.TryFlatten(pattern, value, out var flattened))
                {
                    foreach (var kv in flattened)
                    {
                        flat[kv.Key] = kv.Value;
                        AddAllParentPaths(allPaths, kv.Key);
                    }
                }
            }

            return new DbSnapshot(flat, allPaths);
        }

        public IEnumerable<string> GetChildren(string parentPath)
        {
            // For root: parentPath == "" -> return first-level keys
            // For nested: return the next segment below parentPath
            var prefix = string.IsNullOrEmpty(parentPath) ? null : parentPath + ":";

            var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (var path in _allPaths)
            {
                string rel;
                if (prefix == null)
                {
                    rel = path;
                }
                else
                {
                    if (!path.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)) continue;
                    rel = path.Substring(prefix.Length);
                }

                var delim = rel.IndexOf(':');
                var childKey = delim < 0 ? rel : rel.Substring(0, delim);
                // Paths with an empty segment, such as "A::B", yield no child for that segment.
                if (childKey.Length == 0) continue;

                if (seen.Add(childKey))
                    yield return childKey;
            }
        }

        private static IEnumerable<(string Pattern, string Value)> EnumerateDb(IAppSettingProvider db)
        {
            // Enumerate provider rows and read their Key (or Name) and Value properties if present.
            // This pattern keeps us decoupled from specific implementation types.
            foreach (var row in db)
            {
                if (row == null) continue;
                var t = row.GetType();
                // Rows are read by reflection, so any row type with Key or Name plus Value works;
                // rows lacking either are skipped. A Value that is an IAppSetting gives its own Value.
                var keyProp = t.GetProperty("Key") ?? t.GetProperty("Name");
                var valProp = t.GetProperty("Value");
                if (keyProp == null || valProp == null) continue;

                var k = keyProp.GetValue(row)?.ToString();
                var v = valProp.GetValue(row) is IAppSetting setting ? setting.Value : valProp.GetValue(row)?.ToString();
                // Rows with a null key are dropped, while a null value is kept as null.
                if (k != null) yield return (k, v!);
            }
        }

        private static void AddAllParentPaths(HashSet<string> allPaths, string fullPath)
        {
            if (string.IsNullOrEmpty(fullPath)) return;

            // Example: A:B:C:D -> "A", "A:B", "A:B:C", "A:B:C:D"
            var parts = fullPath.Split(':');
            for (int i = 0; i < parts.Length; i++)
            {
                // Example: "A:B:C" adds "A", "A:B" and "A:B:C"; the cost grows with the square of
                // depth, which is acceptable for short keys.
                var path = string.Join(':', parts.Take(i + 1));
                allPaths.Add(path);
            }
        }
    }

    #endregion
}
