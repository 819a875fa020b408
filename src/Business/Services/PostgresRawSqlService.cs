using System.Data;
using System.Linq.Expressions;
using System.Reflection;
using System.Text.RegularExpressions;
using Dapper;
using Microsoft.Extensions.Configuration;
using Npgsql;
using NpgsqlTypes;
using FenlaLin.Business.Services.Interfaces;
using FenlaLin.Common.Extensions;

namespace FenlaLin.Business.Services;

public class PostgresRawSqlService : IRawSqlService, IDisposable
{
    private readonly string _connectionString;
    private readonly List<NpgsqlConnection> _transactionConnections = new();

    static PostgresRawSqlService()
    {
        SqlMapper.AddTypeHandler(new JsonDictionaryTypeHandler());
    }

    public PostgresRawSqlService(IConfiguration configuration)
    {
        _connectionString = $"Host={configuration["POSTGRES_HOST"]};Database={configuration["PG_MICROSERVICE_DB_NAME"]};Username={configuration["PG_MICROSERVICE_DB_USER"]};Password={configuration["PG_MICROSERVICE_DB_PASS"]};Port={configuration["POSTGRES_PORT"]}";
    }

    #region SELECT Operations

    /// <summary>
    /// Executes a SELECT query and returns a collection of results.
    /// </summary>
    public async Task<IEnumerable<T>> SelectAsync<T>(string query, object parameters = null)
    {
        await using var connection = CreateConnection();
        return await connection.QueryAsync<T>(query, parameters);
    }

    /// <summary>
    /// Executes a SELECT query on a specific table and maps the results using the provided selector function.
    /// </summary>
    public async Task<IEnumerable<TResult>> SelectAsync<TSource, TResult>(string tableName, Func<TSource, TResult> selector, object parameters = null)
    {
        string query = $@"SELECT * FROM ""{EscapeIdentifier(tableName)}""";

        await using var connection = CreateConnection();
        var result = await connection.QueryAsync<TSource>(query, parameters);
        return result.Select(selector);
    }

    #endregion

    #region INSERT Operations

    /// <summary>
    /// Executes an INSERT query based on a provided raw SQL string.
    /// </summary>
    public async Task<int> InsertAsync(string query, object parameters = null)
    {
        await using var connection = CreateConnection();
        return await connection.ExecuteAsync(query, parameters);
    }

    /// <summary>
    /// Executes an INSERT operation using dynamically generated SQL based on the entity type and table name.
    /// </summary>
    public async Task<int> InsertAsync<T>(string tableName, T entity)
    {
        // Column and parameter names both come from every public property of T, so each property
        // needs a matching column of the same name; quoting keeps mixed-case names such as
        // "UserId" from being folded to lower case.
        var properties = typeof(T).GetProperties();
        var columns = string.Join(", ", properties.Select(p => $"\"{p.Name}\""));
        var values = string.Join(", ", properties.Select(p => $"@{p.Name}"));

        string query = $@"INSERT INTO ""{EscapeIdentifier(tableName)}"" ({columns}) VALUES ({values})";

        await using var connection = CreateConnection();
        return await connection.ExecuteAsync(query, entity);
    }

    /// <summary>
    /// Executes an INSERT operation using dynamically generated SQL, optionally within a transaction.
    /// </summary>
    public async Task<int> InsertTypedAsync<T>(string tableName, T entity, IDbTransaction transaction = null)
    {
        string query = BuildInsertQuery(tableName, entity);
        // A caller's transaction brings its own open connection, which is used as is and left open
        // for the caller; without one, a fresh connection is opened here and closed in the finally
        // block.
        var connection = transaction?.Connection ?? CreateConnection();

        if(transaction == null)
            connection.Open();

        try
        {
            return await connection.ExecuteAsync(query, entity, transaction);
        }
        finally
        {
            if (transaction == null)
                connection.Close();
        }
    }


    /// <summary>
    /// Executes an INSERT operation using dynamically generated SQL, optionally within a transaction.
    /// </summary>
    public async Task<int> InsertComplexTypeAsync<T>(string tableName, T entity, IDbTransaction transaction = null)
    {
        string query = BuildInsertQuery(tableName, entity);
        var connection = transaction?.Connection ?? CreateConnection();

        if (transaction == null)
            connection.Open();

        try
        {
            return await connection.ExecuteAsync(query, entity, transaction);
        }
        finally
        {
            if (transaction == null)
                connection.Close();
        }
    }

    #endregion

    #region UPDATE Operations

    /// <summary>
    /// Executes an UPDATE query based on a provided raw SQL string.
    /// </summary>
    public async Task<int> UpdateAsync(string query, object parameters = null)
    {
        await using var connection = CreateConnection();
        return await connection.ExecuteAsync(query, parameters);
    }

    /// <summary>
    /// Executes an UPDATE operation using dynamically generated SQL based on the entity type, filter, and table name.
    /// </summary>
    public async Task<int> UpdateAsync<T>(string tableName, T entity, object filter)
    {
        var properties = typeof(T).GetProperties();
        var setClause = string.Join(", ", properties.Select(p => $"\"{p.Name}\" = @{p.Name}"));
        var filterProperties = filter.GetType().GetProperties();
        var whereClause = string.Join(" AND ", filterProperties.Select(p => $"\"{p.Name}\" = @{p.Name}"));

        string query = $@"UPDATE ""{EscapeIdentifier(tableName)}"" SET {setClause} WHERE {whereClause}";

        await using var connection = CreateConnection();

        // Entity and filter values are merged into one parameter set; when both define the same
        // name, the filter value wins, so that name's SET and WHERE both receive the filter's
        // value.
        var mergedParameters = properties.ToDictionary(p => p.Name, p => p.GetValue(entity))
                                     .Concat(filterProperties.ToDictionary(p => p.Name, p => p.GetValue(filter)))
                                     .GroupBy(kv => kv.Key)
                                     .ToDictionary(g => g.Key, g => g.Last().Value);

        return await connection.ExecuteAsync(query, mergedParameters);
    }

    /// <summary>
    /// Executes an UPDATE query dynamically based on entity type and filter conditions.
    /// </summary>
    public async Task<int> UpdateTypedAsync<T>(string tableName, T entity, object filter, IDbTransaction transaction = null)
    {
        // Same ownership rule as the insert: the connection is opened and closed here only when no
        // transaction is passed.
        string query = BuildUpdateQuery(tableName, entity, filter);
        var connection = transaction?.Connection ?? CreateConnection();

        if(transaction == null)
            connection.Open();

        try
        {
            // The filter is merged last, so a filter property sharing a name with an entity
            // property overrides the entity value for both clauses.
            var parameters = MergeObjects(entity, filter);
            return await connection.ExecuteAsync(query, parameters, transaction);
        }
        finally
        {
            if (transaction == null)
                connection.Close();
        }
    }

    #endregion

    #region AGGREGATE Operations

    /// <summary>
    /// Executes an aggregate function (e.g., COUNT, SUM, AVG) on a specified property in a table and returns the result.
    /// </summary>
    public async Task<object> AggregateAsync(string functionName, string propertyName, string tableName, object filter = null)
    {
        // The function name cannot be quoted like an identifier, so it is checked against word
        // characters instead; property and table names are quoted with embedded quotes doubled.
        string query = $@"SELECT {ValidateFunctionName(functionName)}(""{EscapeIdentifier(propertyName)}"") FROM ""{EscapeIdentifier(tableName)}""";

        // With no filter the aggregate covers the whole table; each filter property adds an
        // equality test joined by AND, e.g. new { A = 1, B = 2 } gives WHERE "A" = @A AND "B" =
        // @B.
        if (filter != null)
        {
            var filterProperties = filter.GetType().GetProperties();
            var whereClause = string.Join(" AND ", filterProperties.Select(p => $"\"{p.Name}\" = @{p.Name}"));
            query += $" WHERE {whereClause}";
        }

        await using var connection = CreateConnection();
        return await connection.ExecuteScalarAsync(query, filter);
    }

    /// <summary>
    /// Executes an aggregate function (e.g., COUNT, SUM, AVG) on a specified property in a table and returns the typed result.
    /// </summary>
    public async Task<T> AggregateAsync<T>(string functionName, string propertyName, string tableName, object filter = null)
    {
        string query = $@"SELECT {ValidateFunctionName(functionName)}(""{EscapeIdentifier(propertyName)}"") FROM ""{EscapeIdentifier(tableName)}""";

        if (filter != null)
        {
            var filterProperties = filter.GetType().GetProperties();
            var whereClause = string.Join(" AND ", filterProperties.Select(p => $"\"{p.Name}\" = @{p.Name}"));
            query += $" WHERE {whereClause}";
        }

        await using var connection = CreateConnection();
        return await connection.ExecuteScalarAsync<T>(query, filter);
    }



    /// <summary>
    /// Executes an aggregate function (e.g., COUNT, SUM, AVG) on a specified property using an Expression.
    /// </summary>
    public async Task<TResult> AggregateAsync<T, TResult>(string functionName, Expression<Func<T, object>> propertySelector, string tableName, object filter = null)
    {
        // Only a member access such as x => x.Amount is accepted, with any boxing conversion
        // unwrapped; a selector whose body is a method call fails this cast with InvalidCastException.
        string propertyName = ((MemberExpression)(propertySelector.Body is UnaryExpression unary ? unary.Operand : propertySelector.Body)).Member.Name;
        return await AggregateAsync<TResult>(functionName, propertyName, tableName, filter);
    }

    #endregion

    #region Raw SQL Operations

    /// <summary>
    /// Executes a raw SQL command and returns the number of affected rows.
    /// </summary>
    public async Task<int> ExecuteAsync(string query, object parameters = null)
    {
        await using var connection = CreateConnection();
        return await connection.ExecuteAsync(query, parameters);
    }

    /// <summary>
    /// Executes a raw SQL command and returns a single scalar value.
    /// </summary>
    public async Task<T> ExecuteScalarAsync<T>(string query, object parameters = null)
    {
        await using var connection = CreateConnection();
        return await connection.ExecuteScalarAsync<T>(query, parameters);
    }

    #endregion

    #region Helper Methods

    /// <summary>
    /// Creates a new PostgreSQL connection.
    /// </summary>
    private NpgsqlConnection CreateConnection()
    {
        return new NpgsqlConnection(_connectionString);
    }

    /// <summary>
    /// Begins a new database transaction.
    /// </summary>
    public async Task<IDbTransaction> BeginTransactionAsync()
    {
        // The connection is not disposed here; it stays open as the returned transaction's
        // Connection and is reached through that by the methods taking a transaction. It is closed
        // when the service is disposed with its scope, as committing or disposing the transaction
        // leaves it open.
        var connection = CreateConnection();
        connection.Open();
        _transactionConnections.Add(connection);
        
        return await connection.BeginTransactionAsync();
    }

    public void Dispose() => _transactionConnections.ForEach(c => c.Dispose());

    /// <summary>
    /// Executes a raw SQL command and returns the number of affected rows.
    /// </summary>
    public async Task<int> ExecuteRawAsync(string query, object parameters = null, IDbTransaction transaction = null)
    {
        var connection = transaction?.Connection ?? CreateConnection();

        if (transaction == null)
            connection.Open();

        try
        {
            return await connection.ExecuteAsync(query, parameters, transaction);
        }
        finally
        {
            if (transaction == null)
                connection.Close();
        }
    }

    public async Task<List<T>> QueryAsync<T>(string query, object parameters = null, IDbTransaction transaction = null)
    {
        var connection = transaction?.Connection ?? CreateConnection();

        if (transaction == null)
            connection.Open();

        try
        {
            var result = await connection.QueryAsync<T>(query, parameters, transaction);
            return result.AsList();
        }
        finally
        {
            if (transaction == null)
                connection.Close();
        }
    }

    public async Task<dynamic> QuerySingleAsync(string query, object parameters = null, IDbTransaction transaction = null)
    {
        var connection = transaction?.Connection ?? CreateConnection();

        if (transaction == null)
            connection.Open();

        try
        {
            return await connection.QuerySingleAsync(query, parameters, transaction);
        }
        finally
        {
            if (transaction == null)
                connection.Close();
        }
    }

    public async Task<T> QuerySingleAsync<T>(string query, object parameters = null, IDbTransaction transaction = null)
    {
        var connection = transaction?.Connection ?? CreateConnection();

        if (transaction == null)
            connection.Open();

        try
        {
            return await connection.QuerySingleAsync<T>(query, parameters, transaction);
        }
        finally
        {
            if (transaction == null)
                connection.Close();
        }
    }

    public async Task<dynamic> QueryFirstOrDefaultAsync(string query, object parameters = null, IDbTransaction transaction = null)
    {
        var connection = transaction?.Connection ?? CreateConnection();

        if (transaction == null)
            connection.Open();

        try
        {
            return await connection.QueryFirstOrDefaultAsync(query, parameters, transaction);
        }
        finally
        {
            if (transaction == null)
                connection.Close();
        }
    }

    public async Task<T> QueryFirstOrDefaultAsync<T>(string query, object parameters = null, IDbTransaction transaction = null)
    {
        var connection = transaction?.Connection ?? CreateConnection();

        if (transaction == null)
            connection.Open();

        try
        {
            return await connection.QueryFirstOrDefaultAsync<T>(query, parameters, transaction);
        }
        finally
        {
            if (transaction == null)
                connection.Close();
        }
    }


    public async Task<bool> DatabaseExistsAsync(string databaseName)
    {
        var query = @"SELECT 1
                        FROM pg_database
                        WHERE datname = @databaseName";

        var exists = await QueryFirstOrDefaultAsync(query, new { databaseName }, null);
        // Dapper yields null when no row matches, so any returned row means the name exists in
        // pg_database.
        return exists != null;
    }


    private static string BuildInsertQuery<T>(string tableName, T entity)
    {
        var properties = typeof(T).GetProperties();
        var columns = string.Join(", ", properties.Select(p => $"\"{p.Name}\""));
        var values = string.Join(", ", properties.Select(p => $"@{p.Name}"));

        return $@"INSERT INTO ""{EscapeIdentifier(tableName)}"" ({columns}) VALUES ({values})";
    }

    private static string BuildUpdateQuery<T>(string tableName, T entity, object filter)
    {
        var properties = typeof(T).GetProperties();
        var setClause = string.Join(", ", properties.Select(p => $"\"{p.Name}\" = @{p.Name}"));
        var filterProperties = filter.GetType().GetProperties();
        var whereClause = string.Join(" AND ", filterProperties.Select(p => $"\"{p.Name}\" = @{p.Name}"));

        return $@"UPDATE ""{EscapeIdentifier(tableName)}"" SET {setClause} WHERE {whereClause}";
    }

    /// <summary>
    /// Later properties overwrite earlier ones with the same name, so obj2 takes precedence over
    /// obj1.
    /// </summary>
    private static object MergeObjects(object obj1, object obj2)
    {
        var dict = new Dictionary<string, object>();
        foreach (var prop in obj1.GetType().GetProperties())
            dict[prop.Name] = prop.GetValue(obj1);

        foreach (var prop in obj2.GetType().GetProperties())
            dict[prop.Name] = prop.GetValue(obj2);

        return dict;
    }

    /// <summary>
    /// Escapes double quotes in an identifier that is placed inside double quotes.
    /// </summary>
    private static string EscapeIdentifier(string name)
    {
        // Doubling each quote keeps a name like a"b a single quoted identifier, "a""b"; null
        // passes through as null.
        return name?.Replace("\"", "\"\"");
    }

    /// <summary>
    /// Ensures the aggregate function name contains only word characters.
    /// </summary>
    private static string ValidateFunctionName(string functionName)
    {
        // An empty or null name passes and is returned unchanged; anything with spaces, brackets
        // or punctuation is rejected.
        if (!string.IsNullOrEmpty(functionName) && !Regex.IsMatch(functionName, @"^\w+$"))
            throw new ArgumentException("Invalid aggregate function name.", nameof(functionName));

        return functionName;
    }

    #endregion
}

/// <summary>
/// Dapper handler for jsonb columns held as Dictionary&lt;string, object&gt; (e.g. "Actions"."ExtendedData"), which
/// Dapper cannot convert from the column's text by itself.
/// </summary>
public class JsonDictionaryTypeHandler : SqlMapper.TypeHandler<Dictionary<string, object>>
{
    public override void SetValue(IDbDataParameter parameter, Dictionary<string, object> value)
    {
        parameter.Value = value.Serialize();
        ((NpgsqlParameter)parameter).NpgsqlDbType = NpgsqlDbType.Jsonb;
    }

    public override Dictionary<string, object> Parse(object value) => value.ToString().Deserialize<Dictionary<string, object>>();
}
