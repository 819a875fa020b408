using System.Data;
using System.Data.Common;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using FenlaLin.Common.Attributes;

namespace FenlaLin.Common.Helpers.EF.Extensions;

public static class PgFunctionSupportExtension
{
    /// <summary>
    /// Chainable helper that adds a parameter; DbType is set only when given, otherwise the
    /// provider infers it from the value.
    /// </summary>
    private static DbCommand AddSQlParameter(this DbCommand command, string parameterName, object value, DbType? parameterType = null)
    {
        var param = command.CreateParameter();
        param.ParameterName = parameterName;
        if (parameterType != null)
        {
            param.DbType = parameterType.Value;
        }
        param.Value = value;
        command.Parameters.Add(param);
        return command;
    }
    /// <summary>
    /// Runs the DDL text for the given function and closes the connection afterwards only when it
    /// opened it here. The result is true only when ExecuteNonQuery reports affected rows, and
    /// the caller ignores it.
    /// </summary>
    private static bool AddFunctionPg(DbContext context, PostgresFunctionEnum functionName)
    {
        using var command = context.Database.GetDbConnection().CreateCommand();
        command.CommandText = PostgresFunctionsQuery.GetFunctionQuery(functionName);
        command.CommandType = CommandType.Text;
        // Opens only a closed connection so an already-open EF connection is reused rather than
        // reopened, which would throw.
        var wasClosed = command.Connection.State == ConnectionState.Closed;
        if (wasClosed)
        {
            command.Connection.Open();
        }
        var result = command.ExecuteNonQuery();
        if (wasClosed)
        {
            command.Connection.Close();
        }
        return result > 0;
    }

    /// <summary>
    /// Add the user defined functions supports for postgres used datediff datatime functions.
    /// </summary>
    public static void AddUserDefinedFunctions(this DbContext context)
    {
        // The return value is discarded, so a false result goes unnoticed here; an SQL error still
        // throws.
        AddFunctionPg(context, PostgresFunctionEnum.DateDiff);
    }
    /// <summary>
    /// Matches by proname only, so any overload or any schema counts as a hit. A name absent from
    /// pg_proc yields false.
    /// </summary>
    public static bool IsFunctionExists(this DbContext context, string functionName)
    {
        using var command = context.Database.GetDbConnection().CreateCommand();
        command.CommandText = "select exists(select * from pg_proc where proname = @functionName)";
        command.CommandType = CommandType.Text;
        command.AddSQlParameter("@functionName", functionName);
        var wasClosed = command.Connection.State == ConnectionState.Closed;
        if (wasClosed)
        {
            command.Connection.Open();
        }
        object? result = command.ExecuteScalar();
        if (wasClosed)
        {
            command.Connection.Close();
        }
        // exists() always returns one boolean row, so the null check only guards a provider
        // returning no value.
        return result != null && (bool)result;
    }
    /// <summary>
    /// Check if the table is hypertable enabled creation
    /// </summary>
    /// <param name="context">Database Context</param>
    public static async Task<bool> IsTimescaledbTable(this DbContext context, string tableName)
    {
        await using var command = context.Database.GetDbConnection().CreateCommand();
        command.CommandText = @"select Exists( SELECT * FROM timescaledb_information.hypertables WHERE hypertable_name = @tableName)";
        command.CommandType = CommandType.Text;
        command.AddSQlParameter("@tableName", tableName);
        // Returns false when the command has no connection instead of throwing.
        if (command.Connection != null)
        {
            var wasClosed = command.Connection.State == ConnectionState.Closed;
            if (wasClosed)
            {
                await command.Connection.OpenAsync();
            }

            object? result = await command.ExecuteScalarAsync();
            if (wasClosed)
            {
                await command.Connection.CloseAsync();
            }
            return result != null && (bool)result;
        }

        return false;
    }

    /// <summary>
    /// Create a TimescaleDB hypertable for time-series optimized storage and querying.
    /// </summary>
    /// <param name="context">Database context to execute the command.</param>
    /// <param name="relation">Table name that will be converted to a hypertable.</param>
    /// <param name="timeColumnName">The column used for time-based partitioning. Must be of type TIMESTAMPTZ, TIMESTAMP, DATE, or INTEGER.</param>
    /// <param name="partitioningColumn">Optional additional partitioning column for space partitioning.</param>
    /// <param name="numberPartitions">Number of partitions for the space partitioning column. Required when partitioningColumn is specified.</param>
    /// <param name="chunkTimeInterval">Time interval for each chunk. Determines how data is partitioned along the time dimension.</param>
    /// <param name="createDefaultIndexes">Whether to create default indexes on the time column and partitioning column.</param>
    /// <param name="ifNotExists">If true, returns success even if the hypertable already exists without creating a duplicate.</param>
    /// <param name="partitioningFunc">Optional user-defined space partitioning function that takes a column "value" input and returns a partition number.</param>
    /// <param name="associatedSchemaName">Schema for auxiliary hypertable tables. If null, _timescaledb_internal schema is used.</param>
    /// <param name="migrateData">If true, migrates existing data from the table to chunks. Can lock the table for large datasets.</param>
    /// <param name="timePartitioningFunc">Optional user-defined time partitioning function for INTEGER type time columns.</param>
    /// <example>
    /// <code>
    /// await context.CreateTimescaledbTable("sensor_data", "time", "device_id", 4,
    ///     chunkTimeInterval: TimeSpan.FromHours(1));
    /// </code>
    /// </example>
    public static async Task CreateTimescaledbTable(
    this DbContext context, string relation, string timeColumnName,
    string? partitioningColumn = null, int? numberPartitions = null, TimeSpan? chunkTimeInterval = null,
    bool createDefaultIndexes = true, bool ifNotExists = false,
    string? partitioningFunc = null,
    string? associatedSchemaName = null, bool migrateData = false,
    string? timePartitioningFunc = null)
    {
        // The command is created before argument validation, so it is disposed even when
        // validation throws.
        await using var command = context.Database.GetDbConnection().CreateCommand();
        command.CommandType = CommandType.Text;
        if (string.IsNullOrEmpty(relation))
        {
            throw new ArgumentNullException(nameof(relation));
        }

        if (string.IsNullOrEmpty(timeColumnName))
        {
            throw new ArgumentNullException(nameof(timeColumnName));
        }

        // Space partitioning needs both values; a column without a count is rejected before any
        // SQL is built.
        if (!string.IsNullOrEmpty(partitioningColumn) && !numberPartitions.HasValue)
        {
            throw new ArgumentNullException(nameof(numberPartitions), " With partitioningColumn you must pass numberPartitions column");
        }

        var sqlBuilder = new System.Text.StringBuilder();
        // Optional arguments are appended as named notation (name => value), so their order does
        // not matter and omitted ones keep the server defaults.
        sqlBuilder.Append("SELECT create_hypertable(@relation, @timeColumnName");
        command.AddSQlParameter("@relation", relation);
        command.AddSQlParameter("@timeColumnName", timeColumnName);
        if (!string.IsNullOrEmpty(partitioningColumn) && numberPartitions.HasValue)
        {
            sqlBuilder.Append(", partitioning_column => @partitioningColumn");
            command.AddSQlParameter("@partitioningColumn", partitioningColumn);
            sqlBuilder.Append(", number_partitions => @numberPartitions");
            command.AddSQlParameter("@numberPartitions", numberPartitions.Value);
        }

        if (chunkTimeInterval != null)
        {
            sqlBuilder.Append(", chunk_time_interval => @chunkTimeInterval");
            // The TimeSpan is sent as a parameter, so the provider maps it to an interval; for
            // example, one hour becomes the chunk width.
            command.AddSQlParameter("@chunkTimeInterval", chunkTimeInterval.Value);
        }

        // create_default_indexes is sent only when false, because true is already the server
        // default.
        if (createDefaultIndexes == false)
        {
            sqlBuilder.Append(", create_default_indexes => @createDefaultIndexes");
            command.AddSQlParameter("@createDefaultIndexes", createDefaultIndexes);
        }

        if (ifNotExists)
        {
            sqlBuilder.Append(", if_not_exists => @ifNotExists");
            command.AddSQlParameter("@ifNotExists", ifNotExists);
        }

        if (!string.IsNullOrEmpty(partitioningFunc))
        {
            sqlBuilder.Append(", partitioning_func => @partitioningFunc");
            command.AddSQlParameter("@partitioningFunc", partitioningFunc);
        }

        if (!string.IsNullOrEmpty(associatedSchemaName))
        {
            sqlBuilder.Append(", associated_schema_name => @associatedSchemaName");
            command.AddSQlParameter("@associatedSchemaName", associatedSchemaName);
        }

        if (migrateData)
        {
            sqlBuilder.Append(", migrate_data => @migrateData");
            command.AddSQlParameter("@migrateData", migrateData);
        }

        if (!string.IsNullOrEmpty(timePartitioningFunc))
        {
            sqlBuilder.Append(", time_partitioning_func => @timePartitioningFunc");
            command.AddSQlParameter("@timePartitioningFunc", timePartitioningFunc);
        }

        sqlBuilder.Append(");");
        command.CommandText = sqlBuilder.ToString();
        // This method leaves the connection open, unlike the other helpers, and does nothing when
        // there is no connection.
        if (command.Connection != null)
        {
            if (command.Connection.State == ConnectionState.Closed)
            {
                await command.Connection.OpenAsync();
            }

            await command.ExecuteNonQueryAsync();
        }
    }

    /// <summary>
    /// Extension method that returns the primary key column names of the specified entity type.
    /// </summary>
    /// <param name="context">The database context.</param>
    /// <param name="entityType">The type of the entity.</param>
    /// <returns>An enumerable of strings containing the primary key column names.</returns>
    public static IEnumerable<string> GetPrimaryKeyColumnNames(this DbContext context, Type entityType)
    {
        // Returns model property names, not database column names, so they differ when a column is
        // mapped to another name. An unknown type or a keyless entity gives an empty sequence.
        return context.Model.FindEntityType(entityType)?.FindPrimaryKey()?.Properties.Select(x => x.Name) ?? Enumerable.Empty<string>();
    }

    /// <summary>
    /// Gets the primary key index name for the specified table and column name.
    /// </summary>
    /// <param name="tableName">The name of the table.</param>
    /// <param name="columnName">The name of the key column</param>
    /// <returns>The primary key index name.</returns>
    public static async Task<string?> GetPrimaryKeyIndexName(this DbContext context, string tableName, string columnName = "Id")
    {
        // The LIKE pattern matches any index whose definition mentions the quoted column, not only
        // the primary key. The first row returned is used.
        string sql = "SELECT indexname FROM pg_indexes WHERE tablename = @tableName  AND indexdef like @columnPattern";
        await using var command = context.Database.GetDbConnection().CreateCommand();
        command.CommandText = sql;
        command.AddSQlParameter("@tableName", tableName);
        // For the default "Id", the pattern is %"Id"%, which matches the quoted identifier exactly
        // as it appears in indexdef.
        command.AddSQlParameter("@columnPattern", $"%\"{columnName}\"%");
        var dt = new DataTable();
        if (command.Connection != null)
        {
            var wasClosed = command.Connection.State == ConnectionState.Closed;
            if (wasClosed)
            {
                await command.Connection.OpenAsync();
            }
            var rd = await command.ExecuteReaderAsync();
            dt.Load(rd);
            await rd.CloseAsync();
            if (wasClosed)
            {
                await command.Connection.CloseAsync();
            }
        }
        // No matching index leaves the table empty, so null is returned.
        return dt.Rows.Count > 0 ? dt.Rows[0].ItemArray[0]?.ToString() : null;
    }
    /// <summary>
    /// Drops the primary key constraint from the specified table.
    /// </summary>
    /// <param name="context">A DbContext object.</param>
    /// <param name="tableName">The name of the table to drop the primary key constraint from.</param>
    /// <param name="constraintName">The name of the primary key constraint to drop.</param>
    /// <returns>An integer representing the number of rows affected. Returns -1 if there is no connection.</returns>
    public static async Task<int> DropIndex(this DbContext context, string tableName, string constraintName)
    {
        // Identifiers cannot be bound as parameters, so each one is wrapped in double quotes with
        // inner quotes doubled. The table name is not schema-qualified and resolves through
        // search_path.
        string sql = $"ALTER TABLE \"{tableName?.Replace("\"", "\"\"")}\" DROP CONSTRAINT \"{constraintName?.Replace("\"", "\"\"")}\"";
        await using var command = context.Database.GetDbConnection().CreateCommand();
        command.CommandText = sql;
        int result = -1;
        if (command.Connection != null)
        {
            var wasClosed = command.Connection.State == ConnectionState.Closed;
            if (wasClosed)
            {
                await command.Connection.OpenAsync();
            }
            result = await command.ExecuteNonQueryAsync();
            if (wasClosed)
            {
                await command.Connection.CloseAsync();
            }
        }
        return result;
    }

    /// <summary>
    /// Converts tables with <see cref="HypertableAttribute"/>  to TimescaleDB hypertables for optimized time-series data storage.
    /// </summary>
    /// <param name="context">The database context containing the tables to be converted to hypertables.</param>
    public static async Task TransformToHypertable(this DbContext context)
    {
        var entities = context.Model.GetEntityTypes();
        foreach (var entity in entities)
        {

            // inherit: false means the attribute must be declared on the entity class itself, not
            // on a base class.
            var hypertableAttribute = entity.ClrType.GetCustomAttribute(typeof(HypertableAttribute), false);
            if (hypertableAttribute != null)
            {
                var hyperTable = (HypertableAttribute)hypertableAttribute;
                var tableName = entity.GetTableName();
                // When there is no mapped schema it falls back to "public" for the qualified name,
                // but the existence check below uses the bare name.
                var schemaName = entity.GetSchema() ?? "public";
                // Quoting keeps mixed-case EF table names intact. For example, schema public and
                // table Readings give "public"."Readings".
                string tableNameWithSchema = $"\"{schemaName}\".\"{entity.GetTableName()}\"";
                if (!await context.IsTimescaledbTable(tableName!))
                {
                    await context.CreateTimescaledbTable(tableNameWithSchema,
                        hyperTable.TimeColumnName, hyperTable.PartitioningColumn,
                        hyperTable.NumberOfPartitions, hyperTable.ChunkTimeInterval,
                        hyperTable.CreateDefaultIndexes, hyperTable.IfNotExists,
                        hyperTable.PartitioningFunc, hyperTable.AssociatedSchemaName, hyperTable.MigrateData, hyperTable.TimePartitioningFunc);
                }
            }
        }
    }


}
