using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Npgsql;
using Serilog;
using ILogger = Serilog.ILogger;
using System.Data.Common;
using System.Text.RegularExpressions;
using FenlaLin.Business.DataAccess;

namespace FenlaLin.Business.Services.Handlers;

public class MobilityDbCommandInterceptor : DbCommandInterceptor
{
    private readonly ILogger _logger;
    private readonly BaseDbContext dbContext;

    public MobilityDbCommandInterceptor(ILogger logger, BaseDbContext dbContext)
    {
        _logger = logger;
        this.dbContext = dbContext;
    }

    public override ValueTask<InterceptionResult<DbDataReader>> ReaderExecutingAsync(DbCommand command, CommandEventData eventData, InterceptionResult<DbDataReader> result, CancellationToken cancellationToken = default)
    {
        ProcessCommand(command);
        return base.ReaderExecutingAsync(command, eventData, result, cancellationToken);
    }

    public override ValueTask<InterceptionResult<int>> NonQueryExecutingAsync(DbCommand command, CommandEventData eventData, InterceptionResult<int> result, CancellationToken cancellationToken = default)
    {
        ProcessCommand(command);
        return base.NonQueryExecutingAsync(command, eventData, result, cancellationToken);
    }

    public override InterceptionResult<DbDataReader> ReaderExecuting(DbCommand command, CommandEventData eventData, InterceptionResult<DbDataReader> result)
    {
        ProcessCommand(command);
        return base.ReaderExecuting(command, eventData, result);
    }
    
    public override InterceptionResult<int> NonQueryExecuting(DbCommand command, CommandEventData eventData, InterceptionResult<int> result)
    {
        ProcessCommand(command);
        return base.NonQueryExecuting(command, eventData, result);
    }

    /// <summary>
    /// Only Npgsql INSERT statements are rewritten; any other command passes through untouched.
    /// </summary>
    private void ProcessCommand(DbCommand command)
    {
        if (command is not NpgsqlCommand npgsqlCommand)
            return;

        // Check if the command holds an INSERT statement
        if (command.CommandText.Contains("INSERT INTO", StringComparison.OrdinalIgnoreCase))
        {
            try
            {
                // A save of several new entities sends one statement per row in the same command,
                // separated by ';', each with its own table, columns and parameters.
                foreach (string statement in command.CommandText.Split(';'))
                {
                    // Extract table name from SQL text.
                    // Example SQL: INSERT INTO "AdvertisementInteractions" (...) VALUES (...)
                    var match = Regex.Match(statement, @"INSERT INTO ""([^""]+)""");

                    if (!match.Success)
                        continue;

                    string tableName = match.Groups[1].Value;

                    // Find the CLR type for this table using the EF Core model
                    var entityType = dbContext.Model.GetEntityTypes()
                        .FirstOrDefault(e => e.GetTableName() == tableName)?.ClrType;

                    if (entityType == null)
                        continue;

                    this._logger.Information("Intercepting INSERT for " + tableName);

                    // Extract column list from SQL using regex.
                    // This group should capture column names in order as they appear in your generated SQL.
                    var colMatch = Regex.Match(statement, @"INSERT INTO\s+""[^""]+""\s*\((.*?)\)\s*VALUES\s*\((.*?)\)", RegexOptions.IgnoreCase);

                    if (!colMatch.Success)
                        continue;

                    // Column names are split on commas and stripped of quotes to match entity property
                    // names; the position in this list is also used to find the parameter.
                    string[] columns = colMatch.Groups[1].Value
                        .Split(',')
                        .Select(c => c.Trim().Trim('"'))
                        .ToArray();
                    string[] values = colMatch.Groups[2].Value.Split(',').Select(v => v.Trim()).ToArray();

                    // For each column, check if the corresponding entity property is a MobilityDB property.
                    for (int i = 0; i < columns.Length; i++)
                    {
                        string columnName = columns[i];

                        if (TMobilityDbHelper.IsMobilityDbProperty(entityType, columnName))
                        {
                            // Column i is paired with the i-th entry of the statement's VALUES list, e.g. the
                            // third column of the second row with @p5; an entry that is no parameter is
                            // found by no name and the value is sent unchanged.
                            string paramName = values[i];
                            var param = command.Parameters.Cast<NpgsqlParameter>()
                                .FirstOrDefault(p => p.ParameterName == paramName);

                            if (param != null)
                            {
                                this._logger.Information($"Updating parameter {paramName} (column {columnName}) to use ::tfloat casting.");

                                ProcessTFloatParameter(command, param, TMobilityDbHelper.GetMobilityDbType(entityType, columnName));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and swallowed, so the command still runs, possibly with
                // some parameters already rewritten.
                this._logger.Error("Error modifying insert command: " + ex.Message);
            }
        }
    }
    /// <summary>
    /// The value travels as text and the SQL casts it to the target type on the server.
    /// </summary>
    private static void ProcessTFloatParameter(DbCommand command, NpgsqlParameter param, string typeName)
    {
        // Override the Npgsql type: send the value as text
        param.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Text;

        // Replace occurrences of the parameter placeholder with a cast.
        command.CommandText = Regex.Replace(
            command.CommandText,
            param.ParameterName + @"\b",
            $"CAST({param.ParameterName} AS {typeName})"
            );
    }
}
