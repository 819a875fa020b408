using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace FenlaLin.Business.Services.Interfaces
{
    /// <summary>
    /// Runs raw SQL through Dapper. Table, function and property names are put into the query text,
    /// so only fixed known names may be passed; values belong in parameters.
    /// </summary>
    public interface IRawSqlService
    {
        /// <summary>
        /// Selects a collection of records from a database using a given query and optional parameters.
        /// </summary>
        /// <typeparam name="T">The type of the records to be returned</typeparam>
        /// <param name="query">The SQL query to be executed against the database</param>
        /// <param name="parameters">[OPTIONAL] An anonymous collection of parameters for the query</param>
        /// <returns>A collection of the given records</returns>
        Task<IEnumerable<T>> SelectAsync<T>(string query, object parameters = null);

        /// <summary>
        /// The selector runs in memory on each row after it is read, not in SQL.
        /// </summary>
        Task<IEnumerable<TResult>> SelectAsync<TSource, TResult>(string tableName,
            Func<TSource, TResult> selector, object parameters = null);

        Task<int> InsertAsync(string query, object parameters = null);

        Task<int> InsertAsync<T>(string tableName, T entity);

        /// <summary>
        /// A transaction from BeginTransactionAsync may be passed so several writes commit or roll
        /// back together.
        /// </summary>
        Task<int> InsertTypedAsync<T>(string tableName, T entity, IDbTransaction transaction = null);

        Task<int> InsertComplexTypeAsync<T>(string tableName, T entity, IDbTransaction transaction = null);

        Task<int> UpdateAsync(string query, object parameters = null);

        /// <summary>
        /// filter holds the values that select which rows are updated.
        /// </summary>
        Task<int> UpdateAsync<T>(string tableName, T entity, object filter);

        /// <summary>
        /// Execute aggregate function. Make sure that <paramref name="functionName"/> is valid otherwise it will cause SQL injection
        /// </summary>
        /// <param name="functionName">Make surethat this is valid otherwise it will cause SQL injection</param>
        Task<object> AggregateAsync(string functionName, string propertyName, string tableName, object filter = null);

        /// <summary>
        /// Same as the untyped overload, with the result converted to T.
        /// </summary>
        Task<T> AggregateAsync<T>(string functionName, string propertyName, string tableName, object filter = null);

        /// <summary>
        /// The property name is taken from the selector expression on T instead of a string; the result is converted to TResult.
        /// </summary>
        Task<TResult> AggregateAsync<T, TResult>(string functionName, Expression<Func<T, object>> propertySelector, string tableName, object filter = null);

        Task<int> ExecuteAsync(string query, object parameters = null);

        Task<T> ExecuteScalarAsync<T>(string query, object parameters = null);

        /// <summary>
        /// The caller owns the returned transaction and must commit or roll it back and dispose it.
        /// </summary>
        Task<IDbTransaction> BeginTransactionAsync();

        Task<int> ExecuteRawAsync(string query, object parameters = null, IDbTransaction transaction = null);

        Task<List<T>> QueryAsync<T>(string query, object parameters = null, IDbTransaction transaction = null);

        Task<object> QuerySingleAsync(string query, object parameters = null, IDbTransaction transaction = null);
        /// <summary>
        /// Expects exactly one row; none or several raise an error.
        /// </summary>
        Task<T> QuerySingleAsync<T>(string query, object parameters = null, IDbTransaction transaction = null);

        Task<object> QueryFirstOrDefaultAsync(string query, object parameters = null, IDbTransaction transaction = null);
        /// <summary>
        /// Returns the first row, or default(T) when there is none.
        /// </summary>
        Task<T> QueryFirstOrDefaultAsync<T>(string query,
            object parameters = null, IDbTransaction transaction = null);

        Task<int> UpdateTypedAsync<T>(string tableName, T entity, object filter, IDbTransaction transaction = null);

        /// <summary>
        /// Checks whether a database with this name exists on the server.
        /// </summary>
        Task<bool> DatabaseExistsAsync(string databaseName);
    }
}
